namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// One redirected account of a conversion.
    /// </summary>
    public class KontoUmleitung
    {
        public string Konto_Alt { get; set; }
        public string Konto_Neu { get; set; }
    }
}
