namespace Culture_Models.Models
{
    public enum AnchorType
    {
        statue,
        flyer,
        activityflyer
    }

    /// <summary>
    /// Member names are the stored "type" values; route activity content also writes activity.
    /// </summary>
    public enum AdditionalContentType
    {
        heading,
        activity,
        silentDiscoActivity
    }

    public enum ResetInterval
    {
    }

    public enum ActivityContentType
    {
    }

    public enum LocationType
    {
    }

    public enum QuickPlayType
    {
    }

    public enum TransactionType
    {
    }

    public enum CosmosEntityType
    {
    }
}
