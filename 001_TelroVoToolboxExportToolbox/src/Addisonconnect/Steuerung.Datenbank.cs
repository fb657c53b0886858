using System;
using System.Collections.Generic;

namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    public partial class Steuerung
    {
        public void DatenbankVerbinden(Parameter p) { throw new NotImplementedException(); }
        public void WirtschaftsJahreMandant(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetMandantenstamm(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> Get_Wirtschaftsjahre(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetDebitoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetKreditoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetSachkonten(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetUnterkonten(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetZahlungsKonditionen(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetSteuerSchluessel(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetKontenblattDebitoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetKontenblattKreditoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetKontenblattSachkonten(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetSaldenDebitoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetSaldenKreditoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetSaldenSachkonten(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetOffenePostenDebitoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetOffenePostenKreditoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetAusgeziffertePostenDebitoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetAusgeziffertePostenKreditoren(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetKostenstellen(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetKostentraeger(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> GetPersonalstamm(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> getSEPAMandate(Faktoren f) { throw new NotImplementedException(); }
        public List<IDataItem> getPersonalstamm1721994(Faktoren f, Parameter p) { throw new NotImplementedException(); }
    }
}
