/*
 * The cost centre register screen with accountType set to Government before Load queries.
 */
namespace CampusAutomation
{
    public class rptCostCentreGovernment : rptCostCentre
    {
        public rptCostCentreGovernment()
        {
            Name = "rptCostCentreGovernment";
            Text = "Government";
            accountType = "Government";
        }
    }
}
