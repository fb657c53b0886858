using System;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// The accounts the redirection pre-check found.
    /// </summary>
    public class Form_Information_Error : Form
    {
        public Form_Information_Error(Faktoren faktoren, Kontenrahmen kontenrahmen)
        {
            throw new NotImplementedException();
        }
    }
}
