namespace CampusAutomation
{
    /// <summary>
    /// Fees collected between two dates of the management account, for all fee heads or one; amounts in the
    /// institute's currency.
    /// </summary>
    public class rptFeeCollectionManagement : rptFeeCollection
    {
        public rptFeeCollectionManagement()
        {
            Name = "rptFeeCollectionManagement";
            Text = "Management";
            accountType = "Management";
        }
    }
}
