namespace CommandUC.Comm
{
    /// <summary>
    /// Negative field keys of the protocol's UPD entry: key -n says the device takes update type n.
    /// </summary>
    public enum EnmCBIndexType
    {
        CB1 = -1,
        CB2 = -2,
        CB3 = -3,
        CB4 = -4,
        CB5 = -5,
        CB6 = -6,
        CB7 = -7,
        CB8 = -8,
        CB9 = -9,
        CB10 = -10,
        CB30 = -30,
        CB31 = -31,
        CB32 = -32,
    }
}
