namespace IxsaZa {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MT01")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MT01 : global::System.Data.DataSet {
        private MT01DataTable tableMT01;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public MT01() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected MT01(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["MT01"] != null)) {
                    base.Tables.Add(new MT01DataTable(ds.Tables["MT01"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MT01DataTable _MT01 {
            get {
                return this.tableMT01;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            MT01 cln = ((MT01)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["MT01"] != null)) {
                    base.Tables.Add(new MT01DataTable(ds.Tables["MT01"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableMT01 = ((MT01DataTable)(base.Tables["MT01"]));
            if ((initTable == true)) {
                if ((this.tableMT01 != null)) {
                    this.tableMT01.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "MT01";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MT01.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableMT01 = new MT01DataTable();
            base.Tables.Add(this.tableMT01);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerialize_MT01() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            MT01 ds = new MT01();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MT01DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnmt_no;
            
            private global::System.Data.DataColumn columnmd_no;
            
            private global::System.Data.DataColumn columnmt_date;
            
            private global::System.Data.DataColumn columncompany_name;
            
            private global::System.Data.DataColumn columncmp_addr1;
            
            private global::System.Data.DataColumn columncmp_addr2;
            
            private global::System.Data.DataColumn columncmp_addr3;
            
            private global::System.Data.DataColumn columncmp_tanto_prt;
            
            private global::System.Data.DataColumn columncmp_tanto_name;
            
            private global::System.Data.DataColumn columncmp_tel;
            
            private global::System.Data.DataColumn columncmp_fax;
            
            private global::System.Data.DataColumn columncust_id;
            
            private global::System.Data.DataColumn columncust_name;
            
            private global::System.Data.DataColumn columncust_addr1;
            
            private global::System.Data.DataColumn columncust_addr2;
            
            private global::System.Data.DataColumn columncust_addr3;
            
            private global::System.Data.DataColumn columnken_mei;
            
            private global::System.Data.DataColumn columnkigen_d;
            
            private global::System.Data.DataColumn columns_kei;
            
            private global::System.Data.DataColumn columnsum_zei;
            
            private global::System.Data.DataColumn columnnebiki;
            
            private global::System.Data.DataColumn columnsum_kin;
            
            private global::System.Data.DataColumn columnnote_all;
            
            private global::System.Data.DataColumn columnd_item_name;
            
            private global::System.Data.DataColumn columnd_suryo;
            
            private global::System.Data.DataColumn columnd_unit_name;
            
            private global::System.Data.DataColumn columnd_tanka;
            
            private global::System.Data.DataColumn columnd_row_kin;
            
            private global::System.Data.DataColumn columnd_row_note;
            
            private global::System.Data.DataColumn columnd_kazei;
            
            private global::System.Data.DataColumn columnkoza_prt_flg;
            
            private global::System.Data.DataColumn columnkoza_bkname;
            
            private global::System.Data.DataColumn columnkoza_stname;
            
            private global::System.Data.DataColumn columnkoza_kin_typ;
            
            private global::System.Data.DataColumn columnkoza_no;
            
            private global::System.Data.DataColumn columns_pay;

            public event MT01RowChangeEventHandler MT01RowChanging;

            public event MT01RowChangeEventHandler MT01RowChanged;

            public event MT01RowChangeEventHandler MT01RowDeleting;

            public event MT01RowChangeEventHandler MT01RowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MT01DataTable() {
                this.TableName = "MT01";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal MT01DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected MT01DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn mt_noColumn {
                get {
                    return this.columnmt_no;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn md_noColumn {
                get {
                    return this.columnmd_no;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn mt_dateColumn {
                get {
                    return this.columnmt_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn company_nameColumn {
                get {
                    return this.columncompany_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_addr1Column {
                get {
                    return this.columncmp_addr1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_addr2Column {
                get {
                    return this.columncmp_addr2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_addr3Column {
                get {
                    return this.columncmp_addr3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_tanto_prtColumn {
                get {
                    return this.columncmp_tanto_prt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_tanto_nameColumn {
                get {
                    return this.columncmp_tanto_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_telColumn {
                get {
                    return this.columncmp_tel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cmp_faxColumn {
                get {
                    return this.columncmp_fax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cust_idColumn {
                get {
                    return this.columncust_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cust_nameColumn {
                get {
                    return this.columncust_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cust_addr1Column {
                get {
                    return this.columncust_addr1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cust_addr2Column {
                get {
                    return this.columncust_addr2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cust_addr3Column {
                get {
                    return this.columncust_addr3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ken_meiColumn {
                get {
                    return this.columnken_mei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn kigen_dColumn {
                get {
                    return this.columnkigen_d;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_keiColumn {
                get {
                    return this.columns_kei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sum_zeiColumn {
                get {
                    return this.columnsum_zei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nebikiColumn {
                get {
                    return this.columnnebiki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn sum_kinColumn {
                get {
                    return this.columnsum_kin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn note_allColumn {
                get {
                    return this.columnnote_all;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_item_nameColumn {
                get {
                    return this.columnd_item_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_suryoColumn {
                get {
                    return this.columnd_suryo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_unit_nameColumn {
                get {
                    return this.columnd_unit_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_tankaColumn {
                get {
                    return this.columnd_tanka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_row_kinColumn {
                get {
                    return this.columnd_row_kin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_row_noteColumn {
                get {
                    return this.columnd_row_note;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn d_kazeiColumn {
                get {
                    return this.columnd_kazei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn koza_prt_flgColumn {
                get {
                    return this.columnkoza_prt_flg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn koza_bknameColumn {
                get {
                    return this.columnkoza_bkname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn koza_stnameColumn {
                get {
                    return this.columnkoza_stname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn koza_kin_typColumn {
                get {
                    return this.columnkoza_kin_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn koza_noColumn {
                get {
                    return this.columnkoza_no;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_payColumn {
                get {
                    return this.columns_pay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MT01Row this[int index] {
                get {
                    return ((MT01Row)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddMT01Row(MT01Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MT01Row AddMT01Row(string mt_no, string md_no, string mt_date, string company_name, string cmp_addr1, string cmp_addr2, string cmp_addr3, string cmp_tanto_prt, string cmp_tanto_name, string cmp_tel, string cmp_fax, string cust_id, string cust_name, string cust_addr1, string cust_addr2, string cust_addr3, string ken_mei, string kigen_d, int s_kei, int sum_zei, int nebiki, int sum_kin, string note_all, string d_item_name, string d_suryo, string d_unit_name, string d_tanka, string d_row_kin, string d_row_note, string d_kazei, string koza_prt_flg, string koza_bkname, string koza_stname, string koza_kin_typ, string koza_no, string s_pay) {
                MT01Row rowMT01Row = ((MT01Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        mt_no,
                        md_no,
                        mt_date,
                        company_name,
                        cmp_addr1,
                        cmp_addr2,
                        cmp_addr3,
                        cmp_tanto_prt,
                        cmp_tanto_name,
                        cmp_tel,
                        cmp_fax,
                        cust_id,
                        cust_name,
                        cust_addr1,
                        cust_addr2,
                        cust_addr3,
                        ken_mei,
                        kigen_d,
                        s_kei,
                        sum_zei,
                        nebiki,
                        sum_kin,
                        note_all,
                        d_item_name,
                        d_suryo,
                        d_unit_name,
                        d_tanka,
                        d_row_kin,
                        d_row_note,
                        d_kazei,
                        koza_prt_flg,
                        koza_bkname,
                        koza_stname,
                        koza_kin_typ,
                        koza_no,
                        s_pay};
                rowMT01Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowMT01Row);
                return rowMT01Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                MT01DataTable cln = ((MT01DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MT01DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnmt_no = base.Columns["mt_no"];
                this.columnmd_no = base.Columns["md_no"];
                this.columnmt_date = base.Columns["mt_date"];
                this.columncompany_name = base.Columns["company_name"];
                this.columncmp_addr1 = base.Columns["cmp_addr1"];
                this.columncmp_addr2 = base.Columns["cmp_addr2"];
                this.columncmp_addr3 = base.Columns["cmp_addr3"];
                this.columncmp_tanto_prt = base.Columns["cmp_tanto_prt"];
                this.columncmp_tanto_name = base.Columns["cmp_tanto_name"];
                this.columncmp_tel = base.Columns["cmp_tel"];
                this.columncmp_fax = base.Columns["cmp_fax"];
                this.columncust_id = base.Columns["cust_id"];
                this.columncust_name = base.Columns["cust_name"];
                this.columncust_addr1 = base.Columns["cust_addr1"];
                this.columncust_addr2 = base.Columns["cust_addr2"];
                this.columncust_addr3 = base.Columns["cust_addr3"];
                this.columnken_mei = base.Columns["ken_mei"];
                this.columnkigen_d = base.Columns["kigen_d"];
                this.columns_kei = base.Columns["s_kei"];
                this.columnsum_zei = base.Columns["sum_zei"];
                this.columnnebiki = base.Columns["nebiki"];
                this.columnsum_kin = base.Columns["sum_kin"];
                this.columnnote_all = base.Columns["note_all"];
                this.columnd_item_name = base.Columns["d_item_name"];
                this.columnd_suryo = base.Columns["d_suryo"];
                this.columnd_unit_name = base.Columns["d_unit_name"];
                this.columnd_tanka = base.Columns["d_tanka"];
                this.columnd_row_kin = base.Columns["d_row_kin"];
                this.columnd_row_note = base.Columns["d_row_note"];
                this.columnd_kazei = base.Columns["d_kazei"];
                this.columnkoza_prt_flg = base.Columns["koza_prt_flg"];
                this.columnkoza_bkname = base.Columns["koza_bkname"];
                this.columnkoza_stname = base.Columns["koza_stname"];
                this.columnkoza_kin_typ = base.Columns["koza_kin_typ"];
                this.columnkoza_no = base.Columns["koza_no"];
                this.columns_pay = base.Columns["s_pay"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnmt_no = new global::System.Data.DataColumn("mt_no", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmt_no);
                this.columnmd_no = new global::System.Data.DataColumn("md_no", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmd_no);
                this.columnmt_date = new global::System.Data.DataColumn("mt_date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmt_date);
                this.columncompany_name = new global::System.Data.DataColumn("company_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompany_name);
                this.columncmp_addr1 = new global::System.Data.DataColumn("cmp_addr1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_addr1);
                this.columncmp_addr2 = new global::System.Data.DataColumn("cmp_addr2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_addr2);
                this.columncmp_addr3 = new global::System.Data.DataColumn("cmp_addr3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_addr3);
                this.columncmp_tanto_prt = new global::System.Data.DataColumn("cmp_tanto_prt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_tanto_prt);
                this.columncmp_tanto_name = new global::System.Data.DataColumn("cmp_tanto_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_tanto_name);
                this.columncmp_tel = new global::System.Data.DataColumn("cmp_tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_tel);
                this.columncmp_fax = new global::System.Data.DataColumn("cmp_fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmp_fax);
                this.columncust_id = new global::System.Data.DataColumn("cust_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncust_id);
                this.columncust_name = new global::System.Data.DataColumn("cust_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncust_name);
                this.columncust_addr1 = new global::System.Data.DataColumn("cust_addr1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncust_addr1);
                this.columncust_addr2 = new global::System.Data.DataColumn("cust_addr2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncust_addr2);
                this.columncust_addr3 = new global::System.Data.DataColumn("cust_addr3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncust_addr3);
                this.columnken_mei = new global::System.Data.DataColumn("ken_mei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnken_mei);
                this.columnkigen_d = new global::System.Data.DataColumn("kigen_d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkigen_d);
                this.columns_kei = new global::System.Data.DataColumn("s_kei", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_kei);
                this.columnsum_zei = new global::System.Data.DataColumn("sum_zei", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsum_zei);
                this.columnnebiki = new global::System.Data.DataColumn("nebiki", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnebiki);
                this.columnsum_kin = new global::System.Data.DataColumn("sum_kin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsum_kin);
                this.columnnote_all = new global::System.Data.DataColumn("note_all", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote_all);
                this.columnd_item_name = new global::System.Data.DataColumn("d_item_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_item_name);
                this.columnd_suryo = new global::System.Data.DataColumn("d_suryo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_suryo);
                this.columnd_unit_name = new global::System.Data.DataColumn("d_unit_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_unit_name);
                this.columnd_tanka = new global::System.Data.DataColumn("d_tanka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_tanka);
                this.columnd_row_kin = new global::System.Data.DataColumn("d_row_kin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_row_kin);
                this.columnd_row_note = new global::System.Data.DataColumn("d_row_note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_row_note);
                this.columnd_kazei = new global::System.Data.DataColumn("d_kazei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_kazei);
                this.columnkoza_prt_flg = new global::System.Data.DataColumn("koza_prt_flg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkoza_prt_flg);
                this.columnkoza_bkname = new global::System.Data.DataColumn("koza_bkname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkoza_bkname);
                this.columnkoza_stname = new global::System.Data.DataColumn("koza_stname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkoza_stname);
                this.columnkoza_kin_typ = new global::System.Data.DataColumn("koza_kin_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkoza_kin_typ);
                this.columnkoza_no = new global::System.Data.DataColumn("koza_no", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkoza_no);
                this.columns_pay = new global::System.Data.DataColumn("s_pay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_pay);
                this.ExtendedProperties.Add("Generator_TablePropName", "_MT01");
                this.ExtendedProperties.Add("Generator_UserTableName", "MT01");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MT01Row NewMT01Row() {
                return ((MT01Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MT01Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(MT01Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MT01RowChanged != null)) {
                    this.MT01RowChanged(this, new MT01RowChangeEvent(((MT01Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MT01RowChanging != null)) {
                    this.MT01RowChanging(this, new MT01RowChangeEvent(((MT01Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MT01RowDeleted != null)) {
                    this.MT01RowDeleted(this, new MT01RowChangeEvent(((MT01Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MT01RowDeleting != null)) {
                    this.MT01RowDeleting(this, new MT01RowChangeEvent(((MT01Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveMT01Row(MT01Row row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MT01 ds = new MT01();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MT01DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MT01Row : global::System.Data.DataRow {
            private MT01DataTable tableMT01;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal MT01Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMT01 = ((MT01DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string mt_no {
                get {
                    try {
                        return ((string)(this[this.tableMT01.mt_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'mt_no\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.mt_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string md_no {
                get {
                    try {
                        return ((string)(this[this.tableMT01.md_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'md_no\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.md_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string mt_date {
                get {
                    try {
                        return ((string)(this[this.tableMT01.mt_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'mt_date\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.mt_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string company_name {
                get {
                    try {
                        return ((string)(this[this.tableMT01.company_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'company_name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.company_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_addr1 {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_addr1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_addr1\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_addr1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_addr2 {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_addr2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_addr2\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_addr2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_addr3 {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_addr3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_addr3\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_addr3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_tanto_prt {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_tanto_prtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_tanto_prt\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_tanto_prtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_tanto_name {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_tanto_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_tanto_name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_tanto_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_tel {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_telColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_tel\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_telColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cmp_fax {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cmp_faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cmp_fax\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cmp_faxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cust_id {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cust_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cust_id\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cust_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cust_name {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cust_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cust_name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cust_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cust_addr1 {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cust_addr1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cust_addr1\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cust_addr1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cust_addr2 {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cust_addr2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cust_addr2\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cust_addr2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string cust_addr3 {
                get {
                    try {
                        return ((string)(this[this.tableMT01.cust_addr3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'cust_addr3\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.cust_addr3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ken_mei {
                get {
                    try {
                        return ((string)(this[this.tableMT01.ken_meiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'ken_mei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.ken_meiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string kigen_d {
                get {
                    try {
                        return ((string)(this[this.tableMT01.kigen_dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'kigen_d\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.kigen_dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int s_kei {
                get {
                    try {
                        return ((int)(this[this.tableMT01.s_keiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'s_kei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.s_keiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int sum_zei {
                get {
                    try {
                        return ((int)(this[this.tableMT01.sum_zeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'sum_zei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.sum_zeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int nebiki {
                get {
                    try {
                        return ((int)(this[this.tableMT01.nebikiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'nebiki\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.nebikiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int sum_kin {
                get {
                    try {
                        return ((int)(this[this.tableMT01.sum_kinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'sum_kin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.sum_kinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string note_all {
                get {
                    try {
                        return ((string)(this[this.tableMT01.note_allColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'note_all\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.note_allColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_item_name {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_item_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_item_name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_item_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_suryo {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_suryoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_suryo\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_suryoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_unit_name {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_unit_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_unit_name\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_unit_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_tanka {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_tankaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_tanka\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_tankaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_row_kin {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_row_kinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_row_kin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_row_kinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_row_note {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_row_noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_row_note\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_row_noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string d_kazei {
                get {
                    try {
                        return ((string)(this[this.tableMT01.d_kazeiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'d_kazei\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.d_kazeiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string koza_prt_flg {
                get {
                    try {
                        return ((string)(this[this.tableMT01.koza_prt_flgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'koza_prt_flg\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.koza_prt_flgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string koza_bkname {
                get {
                    try {
                        return ((string)(this[this.tableMT01.koza_bknameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'koza_bkname\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.koza_bknameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string koza_stname {
                get {
                    try {
                        return ((string)(this[this.tableMT01.koza_stnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'koza_stname\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.koza_stnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string koza_kin_typ {
                get {
                    try {
                        return ((string)(this[this.tableMT01.koza_kin_typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'koza_kin_typ\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.koza_kin_typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string koza_no {
                get {
                    try {
                        return ((string)(this[this.tableMT01.koza_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'koza_no\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.koza_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string s_pay {
                get {
                    try {
                        return ((string)(this[this.tableMT01.s_payColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MT01\' にある列 \'s_pay\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMT01.s_payColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Ismt_noNull() {
                return this.IsNull(this.tableMT01.mt_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setmt_noNull() {
                this[this.tableMT01.mt_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Ismd_noNull() {
                return this.IsNull(this.tableMT01.md_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setmd_noNull() {
                this[this.tableMT01.md_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Ismt_dateNull() {
                return this.IsNull(this.tableMT01.mt_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setmt_dateNull() {
                this[this.tableMT01.mt_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscompany_nameNull() {
                return this.IsNull(this.tableMT01.company_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcompany_nameNull() {
                this[this.tableMT01.company_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_addr1Null() {
                return this.IsNull(this.tableMT01.cmp_addr1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_addr1Null() {
                this[this.tableMT01.cmp_addr1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_addr2Null() {
                return this.IsNull(this.tableMT01.cmp_addr2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_addr2Null() {
                this[this.tableMT01.cmp_addr2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_addr3Null() {
                return this.IsNull(this.tableMT01.cmp_addr3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_addr3Null() {
                this[this.tableMT01.cmp_addr3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_tanto_prtNull() {
                return this.IsNull(this.tableMT01.cmp_tanto_prtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_tanto_prtNull() {
                this[this.tableMT01.cmp_tanto_prtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_tanto_nameNull() {
                return this.IsNull(this.tableMT01.cmp_tanto_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_tanto_nameNull() {
                this[this.tableMT01.cmp_tanto_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_telNull() {
                return this.IsNull(this.tableMT01.cmp_telColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_telNull() {
                this[this.tableMT01.cmp_telColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscmp_faxNull() {
                return this.IsNull(this.tableMT01.cmp_faxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcmp_faxNull() {
                this[this.tableMT01.cmp_faxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscust_idNull() {
                return this.IsNull(this.tableMT01.cust_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcust_idNull() {
                this[this.tableMT01.cust_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscust_nameNull() {
                return this.IsNull(this.tableMT01.cust_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcust_nameNull() {
                this[this.tableMT01.cust_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscust_addr1Null() {
                return this.IsNull(this.tableMT01.cust_addr1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcust_addr1Null() {
                this[this.tableMT01.cust_addr1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscust_addr2Null() {
                return this.IsNull(this.tableMT01.cust_addr2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcust_addr2Null() {
                this[this.tableMT01.cust_addr2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscust_addr3Null() {
                return this.IsNull(this.tableMT01.cust_addr3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setcust_addr3Null() {
                this[this.tableMT01.cust_addr3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isken_meiNull() {
                return this.IsNull(this.tableMT01.ken_meiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setken_meiNull() {
                this[this.tableMT01.ken_meiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskigen_dNull() {
                return this.IsNull(this.tableMT01.kigen_dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setkigen_dNull() {
                this[this.tableMT01.kigen_dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iss_keiNull() {
                return this.IsNull(this.tableMT01.s_keiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Sets_keiNull() {
                this[this.tableMT01.s_keiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Issum_zeiNull() {
                return this.IsNull(this.tableMT01.sum_zeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setsum_zeiNull() {
                this[this.tableMT01.sum_zeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsnebikiNull() {
                return this.IsNull(this.tableMT01.nebikiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetnebikiNull() {
                this[this.tableMT01.nebikiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Issum_kinNull() {
                return this.IsNull(this.tableMT01.sum_kinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setsum_kinNull() {
                this[this.tableMT01.sum_kinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isnote_allNull() {
                return this.IsNull(this.tableMT01.note_allColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setnote_allNull() {
                this[this.tableMT01.note_allColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_item_nameNull() {
                return this.IsNull(this.tableMT01.d_item_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_item_nameNull() {
                this[this.tableMT01.d_item_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_suryoNull() {
                return this.IsNull(this.tableMT01.d_suryoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_suryoNull() {
                this[this.tableMT01.d_suryoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_unit_nameNull() {
                return this.IsNull(this.tableMT01.d_unit_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_unit_nameNull() {
                this[this.tableMT01.d_unit_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_tankaNull() {
                return this.IsNull(this.tableMT01.d_tankaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_tankaNull() {
                this[this.tableMT01.d_tankaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_row_kinNull() {
                return this.IsNull(this.tableMT01.d_row_kinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_row_kinNull() {
                this[this.tableMT01.d_row_kinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_row_noteNull() {
                return this.IsNull(this.tableMT01.d_row_noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_row_noteNull() {
                this[this.tableMT01.d_row_noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isd_kazeiNull() {
                return this.IsNull(this.tableMT01.d_kazeiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setd_kazeiNull() {
                this[this.tableMT01.d_kazeiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskoza_prt_flgNull() {
                return this.IsNull(this.tableMT01.koza_prt_flgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setkoza_prt_flgNull() {
                this[this.tableMT01.koza_prt_flgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskoza_bknameNull() {
                return this.IsNull(this.tableMT01.koza_bknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setkoza_bknameNull() {
                this[this.tableMT01.koza_bknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskoza_stnameNull() {
                return this.IsNull(this.tableMT01.koza_stnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setkoza_stnameNull() {
                this[this.tableMT01.koza_stnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskoza_kin_typNull() {
                return this.IsNull(this.tableMT01.koza_kin_typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setkoza_kin_typNull() {
                this[this.tableMT01.koza_kin_typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskoza_noNull() {
                return this.IsNull(this.tableMT01.koza_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setkoza_noNull() {
                this[this.tableMT01.koza_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Iss_payNull() {
                return this.IsNull(this.tableMT01.s_payColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Sets_payNull() {
                this[this.tableMT01.s_payColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MT01RowChangeEvent : global::System.EventArgs {
            
            private MT01Row eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MT01RowChangeEvent(MT01Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public MT01Row Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void MT01RowChangeEventHandler(object sender, MT01RowChangeEvent e);
    }
}
