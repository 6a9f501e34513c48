/*
 * Base for offset descriptors that assign field positions or bit masks according to a data
 * revision. The manager constructor runs Initialize and then SetOffsetsCurrentVersion, which falls
 * through the virtual chain 22, 21, 20, 14, 13b, 13, 12, 11. A subclass overrides the version at
 * which its layout starts, and the overrides shown do not call base, so the chain ends there.
 */
using System;

namespace GalleMex.Offset
{
    public class OffsetBase
    {
        protected OffsetStructureType _offsetStructureType;

        /// <summary>
        /// This field is static, so each subclass declares its own with new and overrides
        /// Initialize to read it; the base Initialize reads only this field.
        /// </summary>
        public static OffsetStructureType OffsetStructure;
        protected OffsetManager _manager;

        public uint SizeOf { get; set; }

        public OffsetStructureType OffsetStructureType
        {
            get { return _offsetStructureType; }
        }

        public OffsetManager Manager
        {
            get { return _manager; }
        }

        public OffsetBase()
        {

        }
        public OffsetBase(OffsetManager manager)
        {
            _manager = manager;
            Initialize();
            SetOffsetsCurrentVersion();
        }

        public OffsetBase(OffsetManager manager, uint revision)
        {
            _manager = manager;
            Initialize();

            // Any revision above 5483 uses the current layout, while older files must match 5483,
            // 5420 or 3553 exactly; for example, 5421 ends in the exception below.
            if (manager.Header.DataRev > 5483u)
            {
                SetOffsetsCurrentVersion();
                return;
            }

            if (manager.Header.DataRev == 5483u)
            {
                SetOffsetsVersion13();
                return;
            }

            if (manager.Header.DataRev == 5420u)
            {
                SetOffsetsVersion12();
                return;
            }

            if (manager.Header.DataRev == 3553u)
            {
                SetOffsetsVersion11();
                return;
            }

            if (manager.Header.DataRev == 1739u)
            {
                throw new Exception("Die Datenrevision dieser Datei kann nicht bearbeitet werden.");
            }

            throw new Exception("Die Datenrevision dieser Datei kann nicht bearbeitet werden.");
        }

        /// <summary>
        /// Called from the constructors before a derived constructor body runs, so overrides should
        /// rely only on static data.
        /// </summary>
        public virtual void Initialize()
        {
            _offsetStructureType = OffsetStructure;
        }

        protected virtual void SetOffsetsCurrentVersion()
        {
            SetOffsetsVersion22();
        }

        protected virtual void SetOffsetsVersion22()
        {
            SetOffsetsVersion21();
        }

        protected virtual void SetOffsetsVersion21()
        {
            SetOffsetsVersion20();
        }

        protected virtual void SetOffsetsVersion20()
        {
            SetOffsetsVersion14();
        }

        protected virtual void SetOffsetsVersion14()
        {
            SetOffsetsVersion13b();
        }

        protected virtual void SetOffsetsVersion13b()
        {
            SetOffsetsVersion13();
        }

        protected virtual void SetOffsetsVersion13()
        {
            SetOffsetsVersion12();
        }

        protected virtual void SetOffsetsVersion12()
        {
            SetOffsetsVersion11();
        }

        /// <summary>
        /// End of the chain: a class that overrides no version method gets no offsets, and SizeOf
        /// stays 0.
        /// </summary>
        protected virtual void SetOffsetsVersion11()
        {

        }
    }
}
