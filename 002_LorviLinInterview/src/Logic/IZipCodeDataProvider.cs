namespace LorviLin.Interview.Logic
{
    /// <summary>
    /// Source of zip code information for ZipCodeLookup.
    /// </summary>
    public interface IZipCodeDataProvider
    {
        ZipCodeInfo Lookup(string zipCode);
    }
}
