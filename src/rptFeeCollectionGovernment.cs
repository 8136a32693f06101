namespace CampusAutomation
{
    /// <summary>
    /// Fees collected between two dates of the government account, for all fee heads or one; amounts in the
    /// institute's currency.
    /// </summary>
    public class rptFeeCollectionGovernment : rptFeeCollection
    {
        public rptFeeCollectionGovernment()
        {
            Name = "rptFeeCollectionGovernment";
            Text = "Government";
            accountType = "Government";
        }
    }
}
