/*
 * Defines the bit masks of a one-byte flag field. whDruck is the top bit, 0x80, and frei is the
 * seven lower bits, 0x7F. Together the two masks fill the byte without overlapping.
 */
using System;
using GalleMex.DataTypes;

namespace GalleMex.Offset.Impl
{
	public class Offset_WH_PRG_BITS: BitOffset<Byte>
	{
		#region Constructors

		public Offset_WH_PRG_BITS()
		: base()
		{
		}
		
		public Offset_WH_PRG_BITS(OffsetManager manager)
		: base(manager)
		{
		}

		public Offset_WH_PRG_BITS(OffsetManager manager, uint revision) 
		{
			
		}

		#endregion
		
		#region Static

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

		#endregion

		#region Methods

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}
		
		#endregion

		#region Offsets

		
		# region frei

		public uint frei { get; set; }
		# endregion
		# region whDruck

		public uint whDruck { get; set; }
		# endregion

		#endregion

		#region Private Methods

		protected override void SetOffsetsVersion13()
		{
			frei = 0x7F;
			whDruck = 0x80;

		    // SizeOf is set directly to one byte, with no calculator involved.
		    SizeOf = 1;
		}

		#endregion
	}
}
