namespace QuabeLor.Data
{
    /// <summary>A list that ListViewer.ShowAll fills with every record of its table.</summary>
    public interface ISelectAll
    {
        void SelectAll();
    }
}
