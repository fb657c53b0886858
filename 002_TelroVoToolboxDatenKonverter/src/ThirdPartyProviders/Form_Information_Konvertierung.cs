using System;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// The redirected and hinted accounts of a conversion, before the files are written.
    /// </summary>
    public class Form_Information_Konvertierung : Form
    {
        public Form_Information_Konvertierung(Faktoren faktoren, Kontenrahmen kontenrahmen, ThirdPartyProvidersImport thirdPartyProvidersImport)
        {
            throw new NotImplementedException();
        }
    }
}
