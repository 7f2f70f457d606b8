namespace QuabeLor.Data
{
    /// <summary>Whether a row is in use or marked as deleted.</summary>
    public enum Deleteds
    {
        Active = 0,
        Deleted = 1
    }
}
