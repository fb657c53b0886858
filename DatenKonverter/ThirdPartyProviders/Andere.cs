namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// Any other source system ("Andere Provider"): the defaults. Its client master may come from the client
    /// template dtb_mandant2.csv in the import folder.
    /// </summary>
    public class Andere : ThirdPartyProvider
    {
    }
}
