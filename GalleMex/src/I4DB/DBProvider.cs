/*
 * Groups database tables under a provider name, keyed in Tables by each table's header name.
 * PosDBProvider.Create builds a provider named "Pos", and each Table.Create().Attach(provider)
 * call registers a fresh table in it. The typed properties look tables up by the same name strings
 * and cast them, so each string must match the name the table passes to its base constructor.
 */
using GalleMex.I4DB.PosDataBases;

namespace GalleMex.I4DB
{
	public class DBProvider
	{
		DBTableCollection _tables = new DBTableCollection();
		object _tag;
		string _name;

		/// <summary>
		/// An unnamed provider gets an empty string, not null, as its name.
		/// </summary>
		public DBProvider() : this(string.Empty) { }
		public DBProvider(string name)
		{
			_name = name;
		}

		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public DBTableCollection Tables
		{
			get { return _tables; }
		}
	}

	public sealed class PosDBProvider : DBProvider
	{
		public PosDBProvider() : base("Pos") { }

        /// <summary>
        /// Creates and attaches nine tables. The AplPrg and KePrg properties below find a table
        /// only if other code has attached one under that name.
        /// </summary>
        public static PosDBProvider Create(byte version)
        {
            PosDBProvider provider = new PosDBProvider();

            KvFmtDBTable.Create().Attach(provider);
            KvOptDBTable.Create().Attach(provider);
            KvKfgDBTable.Create().Attach(provider);
            KvPrgDBTable.Create().Attach(provider);
            RechArchDBTable.Create().Attach(provider);
            ReArTextDBTable.Create().Attach(provider);
            ReArZeileDBTable.Create().Attach(provider);
            ReArZWertDBTable.Create().Attach(provider);
            ReArIdsDBTable.Create().Attach(provider);

            return provider;
        }

        #region Properties

        /// <summary>
        /// Each getter indexes Tables by name and casts the result; a table of another type
        /// registered under that name makes the cast throw InvalidCastException.
        /// </summary>
        public KvFmtDBTable KvFmtTable
        {
            get { return (KvFmtDBTable)this.Tables["KvFmt"]; }
        }
        public KvOptDBTable KvOptTable
        {
            get { return (KvOptDBTable)this.Tables["KvOpt"]; }
        }
        public KvKfgDBTable KvKfgTable
        {
            get { return (KvKfgDBTable)this.Tables["KvKfg"]; }
        }
        public KvPrgDBTable KvPrgTable
        {
            get { return (KvPrgDBTable)this.Tables["KvPrg"]; }
        }

        public AplPrgDBTableEx AplPrgTable
        {
            get { return (AplPrgDBTableEx)this.Tables["AplPrg"]; }
        }

        public KePrgDBTable KePrgTable
        {
            get { return (KePrgDBTable)this.Tables["KePrg"]; }
        }

        public RechArchDBTable RechArchTable
        {
            get { return (RechArchDBTable)this.Tables["RechArchiv"]; }
        }
        public ReArTextDBTable ReArTextTable
        {
            get { return (ReArTextDBTable)this.Tables["ReAr_Text"]; }
        }
        public ReArZeileDBTable ReArZeileTable
        {
            get { return (ReArZeileDBTable)this.Tables["ReAr_Zeile"]; }
        }
        public ReArZWertDBTable ReArZWertTable
        {
            get { return (ReArZWertDBTable)this.Tables["ReAr_ZWert"]; }
        }
        public ReArIdsDBTable ReArIdsTable
        {
            get { return (ReArIdsDBTable)this.Tables["ReAr_Ids"]; }
        }
        #endregion
	}

}
