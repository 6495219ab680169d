namespace ElvoNo.Globalization
{
    public interface ICountryRegistry
    {
        Country GetCountry(string code);
    }
}
