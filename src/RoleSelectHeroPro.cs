/// <summary>
/// Holds an id together with a CountryPro and a HeroPro reference.
/// </summary>
public class RoleSelectHeroPro
{
    public int tId;
    public CountryPro mCountryPro;
    public HeroPro mHeroPro;
}
