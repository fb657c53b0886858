using System;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// The manual choice of the source system, where FindThirdPartyProvider cannot tell it.
    /// </summary>
    public class Form_Manuell : Form
    {
        public Form_Manuell(ThirdPartyProvidersImport thirdPartyProvidersImport, Faktoren faktoren, ParameterImport parameterImport)
        {
            throw new NotImplementedException();
        }
    }
}
