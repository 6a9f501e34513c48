using System;
using System.Collections.Generic;
using System.IO;

using Cis;
using GalleMex.Accessor.Impl;
using GalleMex.Accessor.Impl._2_2;
using GalleMex.Exchange.Accessors.Impl._2_1;
using GalleMex.Offset;
using GalleMex.Properties;

namespace GalleMex.Accessor
{
    /// <summary>
    /// All accessors of one memory image, in physical memory order: the flash structures from
    /// MemFa up to the end of flash, then the RAM structures from MemRa up to the journal, then
    /// the statistics that are not part of the image. StreamFormatter reads and writes them in
    /// this order, and DataAccessor.Initialize packs the pointers of one origin in this order.
    /// </summary>
    public class DataAccessors : List<DataAccessor>
    {
        private readonly OffsetManager _offsetManager;
        private readonly Dictionary<Type, DataAccessor> _byType = new Dictionary<Type, DataAccessor>();

        /// <summary>
        /// Creates every accessor that the image of the manager's version holds. The accessors
        /// are not initialized: StreamFormatter.Deserialize (or DataAccessor.Initialize in this
        /// order) fills them, MemFa first, because the others take their counts and sizes from it.
        /// </summary>
        public DataAccessors(OffsetManager manager)
        {
            if (manager == null)
                throw new ArgumentNullException("manager");
            _offsetManager = manager;

            // Flash
            Add(new MemFa(this));
            Add(new MemFsk(this));
            Add(new MemWgF(this));
            Add(new MemPluF(this));
            Add(new MemTpluF(this));
            Add(new MemFpmOffsF(this));
            Add(new MemFpmAuswF(this));
            Add(new MemWhF(this));
            if (manager.IsEqualOrHigherThanVersion(2, 1))
            {
                Add(new MemFaEx(this));
                Add(new MemNewTouchF(this));
            }

            // RAM
            Add(new MemRa(this));
            Add(new MemGcpAlR(this));
            Add(new MemGcpSlR(this));
            Add(new MemHgR(this));
            Add(new MemWgR(this));
            Add(new MemZusTxtR(this));
            Add(new MemPluR(this));
            Add(new MemTpluR(this));
            Add(new MemFpmArtR(this));
            Add(new MemFpmGangR(this));
            Add(new MemFpmUmsR(this));
            Add(new MemEanR(this));
            Add(new MemPpkR(this));
            Add(new MemKeR(this));
            Add(new MemTiR(this));
            Add(new MemKndR(this));
            Add(new MemAwFenstR(this));
            Add(new MemMakrosR(this));
            Add(new MemZeitFrqR(this));
            Add(new MemWhR(this));
            Add(new MemAplR(this));
            Add(new MemFaxR(this));
            Add(new MemStoeLiR(this));
            Add(new MemLogBuR(this));
            if (manager.IsEqualOrHigherThanVersion(2, 2))
            {
                Add(new MemHappyHour(this));
                Add(new MemHappyHourArtikel(this));
            }
            Add(new MemLogLiR(this));
            Add(new MemJouR(this));

            // Not part of the image
            Add(new StatFg(this));
            Add(new StatHw(this));
            Add(new StatKnr(this));

            foreach (DataAccessor accessor in this)
                _byType[accessor.GetType()] = accessor;
        }

        public OffsetManager OffsetManager { get { return _offsetManager; } }

        /// <summary>Address of the first flash byte.</summary>
        public int OrgFlash { get { return _offsetManager.INK_ORG_FLASH; } }

        /// <summary>Address of the first RAM byte.</summary>
        public int OrgRam { get { return _offsetManager.INK_ORG_RAM; } }

        /// <summary>Origin of the accessors outside the image; never packed (DataAccessor.Initialize).</summary>
        public int OrgNone { get { return 0; } }

        /// <summary>Code page of the register's texts (IBM PC, see the accessors' coding guidelines).</summary>
        public int CodePage { get { return 437; } }

        /// <summary>Free slot for the caller; the report side keeps the image's PosDBProvider here.</summary>
        public object Tag { get; set; }

        /// <summary>True when any accessor holds a modified record.</summary>
        public bool HasChanges
        {
            get { return Exists(delegate(DataAccessor a) { return a.Modified; }); }
        }

        /// <summary>
        /// Called when a working copy (DataArchive.BeginUpdate) is handed back. The copy already
        /// holds the edits, so nothing is taken over from the original.
        /// </summary>
        public void Update(DataAccessors original)
        {
            if (original == null)
                throw new ArgumentNullException("original");
        }

        /// <summary>The accessor of the given type, or null when this image version has none.</summary>
        public DataAccessor this[Type type]
        {
            get
            {
                DataAccessor accessor;
                _byType.TryGetValue(type, out accessor);
                return accessor;
            }
        }

        public T Get<T>() where T : DataAccessor { return (T)this[typeof(T)]; }

        /// <summary>
        /// The buffers of the accessors from first to last (both included), in container order,
        /// one after another.
        /// </summary>
        public byte[] GetBuffer(Type first, Type last)
        {
            int from = IndexOf(this[first]);
            int to = IndexOf(this[last]);
            if (from < 0 || to < from)
                throw new ArgumentException(string.Format("No accessor range from {0} to {1}.", first.Name, last.Name));

            using (MemoryStream stream = new MemoryStream())
            {
                for (int i = from; i <= to; i++)
                {
                    byte[] buffer = this[i].Buffer;
                    if (buffer != null)
                        stream.Write(buffer, 0, buffer.Length);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Checks the check sums of every record. A bad record is logged, not thrown, so a single
        /// damaged record does not stop the whole image from loading.
        /// </summary>
        public static void ValidateCs(DataAccessor accessor)
        {
            if (!accessor.IsInitialized())
                return;
            int bad = 0, firstRecord = -1, firstBlock = 0;
            int current = accessor.CurrentRecord;
            accessor.Reset();
            while (accessor.MoveNext())
            {
                int block = accessor.ValidateCs();
                if (block != 0)
                {
                    if (bad++ == 0)
                    {
                        firstRecord = accessor.CurrentRecord;
                        firstBlock = block;
                    }
                }
            }
            accessor.CurrentRecord = current;
            if (bad > 0)
                Log.Trace(Resources.strInvalidCS, accessor.GetType().Name, bad, firstRecord, firstBlock);
        }

        #region Accessors by name
        public MemFa MemFa { get { return Get<MemFa>(); } }
        public MemFsk MemFsk { get { return Get<MemFsk>(); } }
        public MemWgF MemWgF { get { return Get<MemWgF>(); } }
        public MemPluF MemPluF { get { return Get<MemPluF>(); } }
        public MemTpluF MemTpluF { get { return Get<MemTpluF>(); } }
        public MemFpmOffsF MemFpmOffsF { get { return Get<MemFpmOffsF>(); } }
        public MemFpmAuswF MemFpmAuswF { get { return Get<MemFpmAuswF>(); } }
        public MemWhF MemWhF { get { return Get<MemWhF>(); } }
        public MemFaEx MemFaEx { get { return Get<MemFaEx>(); } }
        public MemNewTouchF MemNewTouchF { get { return Get<MemNewTouchF>(); } }
        public MemRa MemRa { get { return Get<MemRa>(); } }
        public MemGcpAlR MemGcpAlR { get { return Get<MemGcpAlR>(); } }
        public MemGcpSlR MemGcpSlR { get { return Get<MemGcpSlR>(); } }
        public MemHgR MemHgR { get { return Get<MemHgR>(); } }
        public MemWgR MemWgR { get { return Get<MemWgR>(); } }
        public MemZusTxtR MemZusTxtR { get { return Get<MemZusTxtR>(); } }
        public MemPluR MemPluR { get { return Get<MemPluR>(); } }
        public MemTpluR MemTpluR { get { return Get<MemTpluR>(); } }
        public MemFpmArtR MemFpmArtR { get { return Get<MemFpmArtR>(); } }
        public MemFpmGangR MemFpmGangR { get { return Get<MemFpmGangR>(); } }
        public MemFpmUmsR MemFpmUmsR { get { return Get<MemFpmUmsR>(); } }
        public MemEanR MemEanR { get { return Get<MemEanR>(); } }
        public MemPpkR MemPpkR { get { return Get<MemPpkR>(); } }
        public MemKeR MemKeR { get { return Get<MemKeR>(); } }
        public MemTiR MemTiR { get { return Get<MemTiR>(); } }
        public MemKndR MemKndR { get { return Get<MemKndR>(); } }
        public MemAwFenstR MemAwFenstR { get { return Get<MemAwFenstR>(); } }
        public MemMakrosR MemMakrosR { get { return Get<MemMakrosR>(); } }
        public MemZeitFrqR MemZeitFrqR { get { return Get<MemZeitFrqR>(); } }
        public MemWhR MemWhR { get { return Get<MemWhR>(); } }
        public MemAplR MemAplR { get { return Get<MemAplR>(); } }
        public MemFaxR MemFaxR { get { return Get<MemFaxR>(); } }
        public MemStoeLiR MemStoeLiR { get { return Get<MemStoeLiR>(); } }
        public MemLogBuR MemLogBuR { get { return Get<MemLogBuR>(); } }
        public MemHappyHour MemHappyHour { get { return Get<MemHappyHour>(); } }
        public MemHappyHourArtikel MemHappyHourArtikel { get { return Get<MemHappyHourArtikel>(); } }
        public MemLogLiR MemLogLiR { get { return Get<MemLogLiR>(); } }
        public MemJouR MemJouR { get { return Get<MemJouR>(); } }
        public StatFg StatFg { get { return Get<StatFg>(); } }
        public StatHw StatHw { get { return Get<StatHw>(); } }
        public StatKnr StatKnr { get { return Get<StatKnr>(); } }
        #endregion
    }
}
