using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TelroVo.Toolbox.ExportToolbox.Addisonconnect;

namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    public class DtbSqlServer
    {
        public string Server, Dbo, User, Password;
        public bool Clear_Before_Insert;
        public SqlConnection Conn;

        public void Connect_To_SqlDatabase() { throw new NotImplementedException(); }
        public void Create_Database() { throw new NotImplementedException(); }
        public void Clear_Tables(Faktoren f) { throw new NotImplementedException(); }
        public void Insert_To_SqlDatabase(Faktoren f, List<IDataItem> list, string tabelle) { throw new NotImplementedException(); }
        public void Dbo_Update_Tables_2023_09(SqlConnection conn) { throw new NotImplementedException(); }
        public void Dbo_Update_Tables_2024_01(SqlConnection conn) { throw new NotImplementedException(); }
    }
}
