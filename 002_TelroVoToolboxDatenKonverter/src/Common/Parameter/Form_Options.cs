using System;
using System.Windows.Forms;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// The options of ParameterImport.
    /// </summary>
    public class Form_Options : Form
    {
        public Form_Options(ParameterImport parameterImport)
        {
            throw new NotImplementedException();
        }
    }
}
