/*
 * Pairs an SKR number with its display text.
 */
namespace TelroVo.Toolbox.Common.Parameter
{
    public class Skr
    {
        public int SKR { get; set; }
        public string Bezeichnung { get; set; }
    }
}
