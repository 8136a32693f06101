/*
 * Reuses rptDayBook and sets only the form name, the caption and accountType to Government.
 */
namespace CampusAutomation
{
    public class rptGovernmentDayBook : rptDayBook
    {
        public rptGovernmentDayBook()
        {
            Name = "rptGovernmentDayBook";
            Text = "Government";
            accountType = "Government";
        }
    }
}
