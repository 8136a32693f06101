/*
 * The cost centre register screen with accountType set to Management before Load queries.
 */
namespace CampusAutomation
{
    public class rptCostCentreManagement : rptCostCentre
    {
        public rptCostCentreManagement()
        {
            Name = "rptCostCentreManagement";
            Text = "Management";
            accountType = "Management";
        }
    }
}
