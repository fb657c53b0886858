namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
    /// <summary>
    /// An account the conversion reports as a hint.
    /// </summary>
    public class HinweisKonto
    {
        public long KONTO { get; set; }
    }
}
