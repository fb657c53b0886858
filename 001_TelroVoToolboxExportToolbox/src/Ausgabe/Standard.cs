using System;
using System.Collections.Generic;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    public class Standard
    {
        public void DoExport(Faktoren f, List<IDataItem> list) { throw new NotImplementedException(); }
    }
}
