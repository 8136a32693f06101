/*
 * Reuses rptDayBook, setting its name, caption and accountType to Management.
 */
namespace CampusAutomation
{
    public class rptManagementDayBook : rptDayBook
    {
        public rptManagementDayBook()
        {
            Name = "rptManagementDayBook";
            Text = "Management";
            accountType = "Management";
        }
    }
}
