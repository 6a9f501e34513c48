/*
 * Round-trips register memory images built by RegisterImage: values written through the accessors
 * are read back after ToBytes and Load. A changed flash byte makes Load throw. A changed RAM byte
 * only fails that record's own check sum, and the image still loads. Each test builds its own
 * image, so none depends on another.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.InoCovert;
using GalleMex.Offset;
using Xunit;

namespace Tests
{
	/// <summary>
	/// A register memory image written by StreamFormatter.Serialize loads again through the
	/// header, the offsets, the accessors and StreamFormatter.Deserialize.
	/// </summary>
	public class MemoryImageTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this setting is made before every one.
		/// </summary>
		public MemoryImageTests()
		{
			Cis.Log.Unattended = true;
		}

		[Theory]
		[InlineData(1, 4)]
		[InlineData(2, 2)]
		public void ImageRoundTripKeepsValuesSetThroughTheAccessors(int major, int minor)
		{
			DataAccessors data = RegisterImage.Create((byte)major, (byte)minor, fa =>
			{
				fa.nksDruck = 2;
				fa.pluAnz = 3;
				fa.tiAnz = 4;
			});
			MemKeR ke = data.MemKeR;
			ke.CurrentRecord = 1;
			ke.kePrg_name_str = "Anna";
			ke.keUmsT_fiWeg_bar_btr = 123.45m;
			ke.Set_keUmsT_keUgr_umsGr_btr(2, 99.99m);
			data.MemPluR.CurrentRecord = 2;
			data.MemPluR.preis1 = 3.5m;
			data.MemPluR.ums1T_btr = 70m;
			data.MemAplR.CurrentRecord = 0;
			data.MemAplR.umsT_fiWeg_bar_btr = 1234.56m;
			data.MemWgR.CurrentRecord = 5;
			data.MemWgR.ums1T_btr = 42.10m;

			// ToBytes writes every record's check sum before serializing. Load takes the version
			// back from image bytes 4 and 5, so the loaded accessors get the same offsets as data.
			DataAccessors loaded = RegisterImage.Load(RegisterImage.ToBytes(data));

			Assert.Equal(data.Count, loaded.Count);
			loaded.MemKeR.CurrentRecord = 1;
			Assert.Equal("Anna", loaded.MemKeR.kePrg_name_str);
			Assert.Equal(123.45m, loaded.MemKeR.keUmsT_fiWeg_bar_btr);
			Assert.Equal(99.99m, loaded.MemKeR.Get_keUmsT_keUgr_umsGr_btr(2));
			// 0 because ToBytes wrote this record's check sum; the damaged record in the test
			// below gives 1.
			Assert.Equal(0, loaded.MemKeR.ValidateCs());
			loaded.MemPluR.CurrentRecord = 2;
			Assert.Equal(3.5m, loaded.MemPluR.preis1);
			Assert.Equal(70m, loaded.MemPluR.ums1T_btr);
			loaded.MemAplR.CurrentRecord = 0;
			Assert.Equal(1234.56m, loaded.MemAplR.umsT_fiWeg_bar_btr);
			loaded.MemWgR.CurrentRecord = 5;
			Assert.Equal(42.10m, loaded.MemWgR.ums1T_btr);
			Assert.Equal(4, loaded.MemTiR.Anz);
			// From 2.1 on the flash ends with MemFaEx and MemNewTouchF, and the check sum covers them.
			Assert.Equal(major >= 2 && minor >= 1, loaded.MemFaEx != null);
		}

		[Fact]
		public void FlippedFlashByteFailsTheCheckSum()
		{
			DataAccessors data = RegisterImage.Create(2, 0);
			byte[] image = RegisterImage.ToBytes(data);
			// The image starts at the flash origin, so MemFsk's start in the array is its Ptr
			// minus OrgFlash. The XOR flips the lowest bit of the byte ten past that start.
			image[data.MemFsk.Ptr - data.OrgFlash + 10] ^= 0x01;

			InvalidOperationException e = Assert.Throws<InvalidOperationException>(() => RegisterImage.Load(image));
			Assert.Contains("Invalid flash CS", e.Message);
		}

		[Fact]
		public void DamagedRecordIsLoggedAndTheImageStillLoads()
		{
			DataAccessors data = RegisterImage.Create(1, 4, fa => fa.nksDruck = 2);
			data.MemKeR.CurrentRecord = 0;
			data.MemKeR.keUmsT_fiWeg_bar_btr = 10m;
			byte[] image = RegisterImage.ToBytes(data);
			int ram = data.OrgRam - data.OrgFlash;
			// The RAM part starts OrgRam - OrgFlash bytes into the image; MemKeR's Ptr and the
			// name field's offset lead from there to the first name byte, and XOR 0x20 flips one
			// bit in it.
			image[ram + data.MemKeR.Ptr - data.OrgRam + data.MemKeR.kePrg_name_Offset] ^= 0x20;

			DataAccessors loaded = RegisterImage.Load(image);

			loaded.MemKeR.CurrentRecord = 0;
			// 1: only this record's check sum fails, while Load finishes and the record's other
			// fields keep their values.
			Assert.Equal(1, loaded.MemKeR.ValidateCs());
			Assert.Equal(10m, loaded.MemKeR.keUmsT_fiWeg_bar_btr);
		}

		[Fact]
		public void UnknownMemoryTypeIsRefused()
		{
			// A major version of 3 is refused by the constructor itself, before any BuildOffsets
			// call.
			Exception e = Assert.Throws<Exception>(() => new OffsetManager(new CmosHeader { DataRev = 5630, SoftVerMajor = 3 }));
			Assert.Equal("Unbekannter Speichertyp.", e.Message);
		}
	}
}
