namespace Data {
    
    
    internal class DataSchema {
        
        public global::System.Data.DataTable PrimaryTable;
        
        public global::System.Data.DataTable SecondaryTable;
        
        public global::System.Data.DataTable TertiaryTable;
        
        public global::System.Data.DataSet Database;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public DataSchema() {
            this.Database = new global::System.Data.DataSet(StringTable.Get(453));
            {
                this.PrimaryTable = new global::System.Data.DataTable(StringTable.Get(468));
                this.SecondaryTable = new global::System.Data.DataTable(StringTable.Get(487));
                this.TertiaryTable = new global::System.Data.DataTable(StringTable.Get(504));
            }
            {
                this.PrimaryTable.Columns.Add(StringTable.Get(525), global::System.Type.GetType(StringTable.Get(540)));
                this.PrimaryTable.Columns.Add(StringTable.Get(565), global::System.Type.GetType(StringTable.Get(540)));
                this.PrimaryTable.Columns.Add(StringTable.Get(576), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(620), global::System.Type.GetType(StringTable.Get(629)));
                this.PrimaryTable.Columns.Add(StringTable.Get(656), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(695), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(734), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(765), global::System.Type.GetType(StringTable.Get(629)));
                this.PrimaryTable.Columns.Add(StringTable.Get(774), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(791), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(810), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(827), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(834), global::System.Type.GetType(StringTable.Get(593)));
                this.PrimaryTable.Columns.Add(StringTable.Get(855), global::System.Type.GetType(StringTable.Get(629)));
                this.Database.Tables.Add(this.PrimaryTable);
            }
            {
                this.SecondaryTable.Columns.Add(StringTable.Get(882), global::System.Type.GetType(StringTable.Get(540)));
                this.SecondaryTable.Columns.Add(StringTable.Get(525), global::System.Type.GetType(StringTable.Get(540)));
                this.SecondaryTable.Columns.Add(StringTable.Get(895), global::System.Type.GetType(StringTable.Get(540)));
                this.SecondaryTable.Columns.Add(StringTable.Get(904), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(933), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(942), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(973), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(978), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(983), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(988), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(993), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(998), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1003), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1008), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1013), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1018), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1025), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1032), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1039), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1046), global::System.Type.GetType(StringTable.Get(593)));
                this.SecondaryTable.Columns.Add(StringTable.Get(1053), global::System.Type.GetType(StringTable.Get(1072)));
                this.Database.Tables.Add(this.SecondaryTable);
            }
            {
                this.TertiaryTable.Columns.Add(StringTable.Get(1101), global::System.Type.GetType(StringTable.Get(593)));
                this.Database.Tables.Add(this.TertiaryTable);
            }
        }
    }
}
