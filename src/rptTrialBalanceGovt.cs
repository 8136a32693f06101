/*
 * Trial balance screen that passes "Government" as accountType to every fetch.
 */
namespace CampusAutomation
{
    public class rptTrialBalanceGovt : rptTrialBalance
    {
        public rptTrialBalanceGovt()
        {
            Name = "rptTrialBalanceGovt";
            Text = "Government";
            accountType = "Government";
        }
    }
}
