namespace Encore.DataContainers
{
    /// <summary>
    /// The kinds of interaction data.
    /// </summary>
    public enum InteractionTypes
    {
        HL7Order
    }
}
