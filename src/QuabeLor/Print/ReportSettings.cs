namespace QuabeLor.Print
{
    /// <summary>Where a document is printed: PrinterName, or the default printer when it is null.</summary>
    public class ReportSettings
    {
        public string PrinterName { get; set; }
    }
}
