using System;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    public static class FactoryIndividual
    {
        public static void Get_Individual(Faktoren f, Parameter p, Steuerung s) { throw new NotImplementedException(); }
    }
}
