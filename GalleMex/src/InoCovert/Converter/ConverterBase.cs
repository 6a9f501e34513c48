/*
 * Base for version conversion steps: it keeps the InoConverter it is given and offers virtual
 * hooks for file copying, file changes and data changes, all empty here, so a subclass overrides
 * only the steps it needs.
 */
using System;

namespace GalleMex.InoCovert.Converter
{
    public class ConverterBase
    {
        protected GalleMex.InoCovert.InoConverter Converter { get; set; }

        public ConverterBase(GalleMex.InoCovert.InoConverter converter)
        {
            this.Converter = converter;
        }

        public virtual void CopyFileToInoAtFirst()
        {
        }
        public virtual void MakeFileChangesAtFirst()
        {
        }
        public virtual void ChangesBeforeInit()
        {
        }
        public virtual void ChangesNeededOnInit(GalleMex.Accessor.DataAccessor accessor)
        {
        }
        public virtual void ChangesAfterInit()
        {
        }
        public virtual void CopyFileToInoAtLast()
        {
        }
        public virtual void MakeFileChangesAtLast()
        {
        }
    }
}
