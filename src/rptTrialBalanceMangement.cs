/*
 * Trial balance screen that passes "Management" as accountType to every base-form fetch.
 */
namespace CampusAutomation
{
    public class rptTrialBalanceMangement : rptTrialBalance
    {
        public rptTrialBalanceMangement()
        {
            Name = "rptTrialBalanceMangement";
            Text = "Management";
            accountType = "Management";
        }
    }
}
