using System;
using System.Data;

namespace ZallaDor.Intrastat.ImportExport.ProfileEditing
{
    /// <summary>
    /// The import profiles of Intrastat: the headers (s_IE_H, one row per profile named IM_name)
    /// and their items (s_IE_P: which column "field" is read from position "pos" with "length"
    /// characters, or the constant CONST, and whether the value is multiplied, F_MUL). The new rows
    /// get negative ids until the adapters write them; the ids the database gives then flow to the
    /// items through the relation the profile dialog adds.
    /// </summary>
    [Serializable]
    public class INTRASTATDataSet : DataSet
    {
        public INTRASTATDataSet()
        {
            this.DataSetName = "INTRASTATDataSet";
            this.s_IE_H = new s_IE_HDataTable();
            this.s_IE_P = new s_IE_PDataTable();
            this.Tables.Add(this.s_IE_H);
            this.Tables.Add(this.s_IE_P);
        }

        public s_IE_HDataTable s_IE_H { get; }

        public s_IE_PDataTable s_IE_P { get; }

        public class s_IE_HDataTable : DataTable
        {
            public s_IE_HDataTable() : base("s_IE_H")
            {
                DataColumn id = this.Columns.Add("id_IE_H", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                this.Columns.Add("IM_name", typeof(string));
                this.PrimaryKey = new[] { id };
            }
        }

        public class s_IE_PDataTable : DataTable
        {
            public s_IE_PDataTable() : base("s_IE_P")
            {
                DataColumn id = this.Columns.Add("id_IE_P", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                this.Columns.Add("id_IE_H", typeof(int));
                this.Columns.Add("field", typeof(string));
                this.Columns.Add("pos", typeof(int));
                this.Columns.Add("length", typeof(int));
                this.Columns.Add("CONST", typeof(string));
                this.Columns.Add("F_MUL", typeof(bool));
                this.PrimaryKey = new[] { id };
            }
        }
    }
}
