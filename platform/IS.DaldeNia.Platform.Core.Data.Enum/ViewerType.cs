namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary> Режим просмотра документа. </summary>
    public enum ViewerType
    {
        Edit,
        View
    }
}
