using System;
using System.Drawing;
using GalleMex;
using GalleMex.Helper;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;
namespace GalleMex.Accessor.Impl
{
/// <summary>
///
/// AUTO_GENERATED: Do not edit !!!
/// </summary>
public sealed partial class MemFa:DataAccessor
{
///<summary>
///
/// Desc: DataAccessor.drZuordListe_CopyCurrent
/// Desc: - : This copies the bytes from the source array to the current array
/// Desc: - : if we're backing this with a datatable, then we will also
/// Desc: - : set the RecordState to Modified.
///
/// </summary>
public void drZuordListe_CopyCurrent(MemFa src)
{
if( ! drZuordListe_IsNull && ! src.drZuordListe_IsNull )
{
CurrentModified = BufferConverter.Copy(
Buffer,
CurrentOffset + this.drZuordListe_Offset,
src.Buffer,
src.CurrentOffset + src.drZuordListe_Offset,
this.drZuordListe_Size, src.drZuordListe_Size);
}
}

///<summary>
///
/// Desc: DataAccessor.Is_NULL : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drZuordListe_IsNull : definingRqName[28:59] = "drZuordListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public bool drZuordListe_IsNull { get { return false;  } }
///<summary>
///
/// Desc: DataAccessor.Offset : OFFSET
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drZuordListe_Offset : definingRqName[28:59] = "drZuordListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drZuordListe_Offset { get { return (int)GetOffset<Offset_FA>().drZuordListe; } }
///<summary>
///
/// Desc: DataAccessor.Size ; OFFSET_SIZE
/// Desc: - : a case sensitive match is assumed.
/// Desc: DataAccessor.drZuordListe_Size : definingRqName[28:59] = "drZuordListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drZuordListe_Size { get { return 16; } }

///<summary>
///
/// Desc: DataAccessor.hotelInterfaceAuswahl : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.hotelInterfaceAuswahl : definingRqName[28:59] = "Hotelinterface"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor can not override the property.
/// </summary>
public  byte  hotelInterfaceAuswahl {
	get {
		if( this.hotelInterfaceAuswahl_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.hotelInterfaceAuswahl_IsNull");
        }

        return BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.hotelInterfaceAuswahl_Offset
            );
	}
	set {
		if( this.hotelInterfaceAuswahl_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.hotelInterfaceAuswahl_IsNull");
		}

		this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.hotelInterfaceAuswahl_Offset,
            value);
	}
}

///<summary>
///
/// Desc: DataAccessor.saldoAutoKopieBeiBwl_CopyCurrent
/// Desc: - : This copies the bytes from the source array to the current array
/// Desc: - : if we're backing this with a datatable, then we will also
/// Desc: - : set the RecordState to Modified.
///
/// </summary>
public void saldoAutoKopieBeiBwl_CopyCurrent(MemFa src)
{
if( ! saldoAutoKopieBeiBwl_IsNull && ! src.saldoAutoKopieBeiBwl_IsNull )
{
CurrentModified = BufferConverter.Copy(
Buffer,
CurrentOffset + this.saldoAutoKopieBeiBwl_Offset,
src.Buffer,
src.CurrentOffset + src.saldoAutoKopieBeiBwl_Offset,
this.saldoAutoKopieBeiBwl_Size, src.saldoAutoKopieBeiBwl_Size);
}
}

///<summary>
///
/// Desc: DataAccessor.Is_NULL : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.saldoAutoKopieBeiBwl_IsNull : definingRqName[28:59] = "saldoAutoKopieBeiBwl"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public bool saldoAutoKopieBeiBwl_IsNull { get { return false;  } }
///<summary>
///
/// Desc: DataAccessor.Offset : OFFSET
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.saldoAutoKopieBeiBwl_Offset : definingRqName[28:59] = "saldoAutoKopieBeiBwl"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int saldoAutoKopieBeiBwl_Offset { get { return (int)GetOffset<Offset_FA>().saldoAutoKopieBeiBwl; } }
///<summary>
///
/// Desc: DataAccessor.Size ; OFFSET_SIZE
/// Desc: - : a case sensitive match is assumed.
/// Desc: - : this property is generated with a default implmentation of 4
/// Desc: DataAccessor.saldoAutoKopieBeiBwl_Size : definingRqName[28:59] = "saldoAutoKopieBeiBwl"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int saldoAutoKopieBeiBwl_Size { get { return 4; } }

///<summary>
///
/// Desc: DataAccessor.saldoAutoKopieBeiBwl : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.saldoAutoKopieBeiBwl : definingRqName[28:59] = "saldoAutoKopieBeiBwl"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor can not override the property.
/// </summary>
public  int  saldoAutoKopieBeiBwl {
	get {
		if( this.saldoAutoKopieBeiBwl_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.saldoAutoKopieBeiBwl_IsNull");
        }

        return BufferConverter.GetInt32(
            Buffer,
            CurrentOffset +
            this.saldoAutoKopieBeiBwl_Offset,
            true
            );
	}
	set {
		if( this.saldoAutoKopieBeiBwl_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.saldoAutoKopieBeiBwl_IsNull");
		}

		this.CurrentModified =
        BufferConverter.SetInt32(
            Buffer,
            CurrentOffset +
            this.saldoAutoKopieBeiBwl_Offset,
            value,
            true);
	}
}

///<summary>
///
/// Desc: DataAccessor.tiplanText_CopyCurrent
/// Desc: - : This copies the bytes from the source array to the current array
/// Desc: - : if we're backing this with a datatable, then we will also
/// Desc: - : set the RecordState to Modified.
///
/// </summary>
public void tiplanText_CopyCurrent(MemFa src)
{
if( ! tiplanText_IsNull && ! src.tiplanText_IsNull )
{
CurrentModified = BufferConverter.Copy(
Buffer,
CurrentOffset + this.tiplanText_Offset,
src.Buffer,
src.CurrentOffset + src.tiplanText_Offset,
this.tiplanText_Size, src.tiplanText_Size);
}
}

///<summary>
///
/// Desc: DataAccessor.Is_NULL : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.tiplanText_IsNull : definingRqName[28:59] = "tiplanText"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public bool tiplanText_IsNull { get { return false;  } }
///<summary>
///
/// Desc: DataAccessor.Offset : OFFSET
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.tiplanText_Offset : definingRqName[28:59] = "tiplanText"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int tiplanText_Offset { get { return (int)GetOffset<Offset_FA>().tiplanText; } }
///<summary>
///
/// Desc: DataAccessor.Size ; OFFSET_SIZE
/// Desc: - : a case sensitive match is assumed.
/// Desc: DataAccessor.tiplanText_Size : definingRqName[28:59] = "tiplanText"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int tiplanText_Size { get { return GetOffsetSize<Offset_KSTR34>() * 5; } }

///<summary>
///
/// Desc: DataAccessor.tiplanText_Anz
///
/// </summary>
public int tiplanText_Anz
{
get
{
if( tiplanText_IsNull )
{
return 0;
}

return 5;
}
}

///<summary>
///
/// Desc: DataAccessor.tiplanText_attr
/// Desc: - : ATTRIBUTE
/// Desc: - : tiplanText_attr - processor_byte_order = LOW
/// Desc: - : tiplanText_attr - a case sensitive match is assumed
/// Desc: - : tiplanText_attr - isvalid = True
/// Desc: - : tiplanText_attr - tiplanText_attr_offset = 10
/// Desc: - : tiplanText_attr - parentColumn = tiplanText
/// Desc: - : tiplanText_attr - anz = 5
/// </summary>
public bits8<Offset_KSTR_ATTR> Get_tiplanText_attr(int  idx0) {

if( idx0 >= tiplanText_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.tiplanText_Anz");
}
        return

        new bits8<Offset_KSTR_ATTR>(
            BufferConverter.GetByte(
                Buffer,
                CurrentOffset +
                this.tiplanText_Offset +
                idx0 *
                this.GetOffsetSize<Offset_KSTR34>() +
                (int)this.GetOffset<Offset_KSTR34>().attr
                ));
}

///<summary>
///
/// Desc: DataAccessor.tiplanText_attr
/// Desc: - : ATTRIBUTE
/// Desc: - : tiplanText_attr - processor_byte_order = LOW
/// Desc: - : tiplanText_attr - a case sensitive match is assumed
/// Desc: - : tiplanText_attr - isvalid = True
/// Desc: - : tiplanText_attr - tiplanText_attr_offset = 10
/// Desc: - : tiplanText_attr - parentColumn = tiplanText
/// Desc: - : tiplanText_attr - anz = 5
/// </summary>
public void Set_tiplanText_attr(int  idx0, bits8<Offset_KSTR_ATTR> value) {

if( idx0 >= tiplanText_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.tiplanText_Anz");
}
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.tiplanText_Offset +
            idx0 *
            this.GetOffsetSize<Offset_KSTR34>() +
            (int)this.GetOffset<Offset_KSTR34>().attr
            ,
            value.Data);
}

///<summary>
///
/// Desc: DataAccessor.tiplanText_str
/// Desc: - : ATTRIBUTE
/// Desc: - : tiplanText_str - processor_byte_order = LOW
/// Desc: - : tiplanText_str - a case sensitive match is assumed
/// Desc: - : tiplanText_str - isvalid = True
/// Desc: - : tiplanText_str - tiplanText_str_offset = 11
/// Desc: - : tiplanText_str - parentColumn = tiplanText
/// Desc: - : tiplanText_str - anz = 5
/// </summary>
public string Get_tiplanText_str(int  idx0) {

if( idx0 >= tiplanText_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.tiplanText_Anz");
}
        return
        BufferConverter.GetString(
            Buffer,
            CurrentOffset +
            this.tiplanText_Offset +
            idx0 *
            this.GetOffsetSize<Offset_KSTR34>() +
            (int)this.GetOffset<Offset_KSTR34>().str
            ,
            this.GetOffsetSize<Offset_KSTR34>() -
            (int)this.GetOffset<Offset_KSTR34>().str,
            Data.CodePage);
}

///<summary>
///
/// Desc: DataAccessor.tiplanText_str
/// Desc: - : ATTRIBUTE
/// Desc: - : tiplanText_str - processor_byte_order = LOW
/// Desc: - : tiplanText_str - a case sensitive match is assumed
/// Desc: - : tiplanText_str - isvalid = True
/// Desc: - : tiplanText_str - tiplanText_str_offset = 11
/// Desc: - : tiplanText_str - parentColumn = tiplanText
/// Desc: - : tiplanText_str - anz = 5
/// </summary>
public void Set_tiplanText_str(int  idx0, string  value) {

if( idx0 >= tiplanText_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.tiplanText_Anz");
}
        this.CurrentModified =
        BufferConverter.SetString(
            Buffer,
            CurrentOffset +
            this.tiplanText_Offset +
            idx0 *
            this.GetOffsetSize<Offset_KSTR34>() +
            (int)this.GetOffset<Offset_KSTR34>().str
            ,
            this.GetOffsetSize<Offset_KSTR34>() -
            (int)this.GetOffset<Offset_KSTR34>().str,
            value,
            Data.CodePage);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_CopyCurrent
/// Desc: - : This copies the bytes from the source array to the current array
/// Desc: - : if we're backing this with a datatable, then we will also
/// Desc: - : set the RecordState to Modified.
///
/// </summary>
public void drParamListe_CopyCurrent(MemFa src)
{
if( ! drParamListe_IsNull && ! src.drParamListe_IsNull )
{
CurrentModified = BufferConverter.Copy(
Buffer,
CurrentOffset + this.drParamListe_Offset,
src.Buffer,
src.CurrentOffset + src.drParamListe_Offset,
this.drParamListe_Size, src.drParamListe_Size);
}
}

///<summary>
///
/// Desc: DataAccessor.Is_NULL : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drParamListe_IsNull : definingRqName[28:59] = "drParamListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public bool drParamListe_IsNull { get { return false;  } }
///<summary>
///
/// Desc: DataAccessor.Offset : OFFSET
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drParamListe_Offset : definingRqName[28:59] = "drParamListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drParamListe_Offset { get { return (int)GetOffset<Offset_FA>().drParamListe; } }
///<summary>
///
/// Desc: DataAccessor.Size ; OFFSET_SIZE
/// Desc: - : a case sensitive match is assumed.
/// Desc: DataAccessor.drParamListe_Size : definingRqName[28:59] = "drParamListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drParamListe_Size { get { return GetOffsetSize<Offset_DRUCKERPARAMETER>() * 80; } }

///<summary>
///
/// Desc: DataAccessor.drParamListe_Anz
///
/// </summary>
public int drParamListe_Anz
{
get
{
if( drParamListe_IsNull )
{
return 0;
}

return 80;
}
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_nameattr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_nameattr - processor_byte_order = LOW
/// Desc: - : drParamListe_nameattr - a case sensitive match is assumed
/// Desc: - : drParamListe_nameattr - isvalid = True
/// Desc: - : drParamListe_nameattr - drParamListe_nameattr_offset = 0
/// Desc: - : drParamListe_nameattr - parentColumn = drParamListe
/// Desc: - : drParamListe_nameattr - anz = 80
/// </summary>
public bits8<Offset_KSTR_ATTR> Get_drParamListe_nameattr(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().name +
            (int)this.GetOffset<Offset_KSTR10>().attr;
        return

        new bits8<Offset_KSTR_ATTR>(
            BufferConverter.GetByte(
                Buffer,
                CurrentOffset +
                this.drParamListe_Offset +
                offs));
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_nameattr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_nameattr - processor_byte_order = LOW
/// Desc: - : drParamListe_nameattr - a case sensitive match is assumed
/// Desc: - : drParamListe_nameattr - isvalid = True
/// Desc: - : drParamListe_nameattr - drParamListe_nameattr_offset = 0
/// Desc: - : drParamListe_nameattr - parentColumn = drParamListe
/// Desc: - : drParamListe_nameattr - anz = 80
/// </summary>
public void Set_drParamListe_nameattr(int  idx0, bits8<Offset_KSTR_ATTR> value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().name +
            (int)this.GetOffset<Offset_KSTR10>().attr;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value.Data);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_namestr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_namestr - processor_byte_order = LOW
/// Desc: - : drParamListe_namestr - a case sensitive match is assumed
/// Desc: - : drParamListe_namestr - isvalid = True
/// Desc: - : drParamListe_namestr - drParamListe_namestr_offset = 1
/// Desc: - : drParamListe_namestr - parentColumn = drParamListe
/// Desc: - : drParamListe_namestr - anz = 80
/// </summary>
public string Get_drParamListe_namestr(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().name +
            (int)this.GetOffset<Offset_KSTR10>().str;
        return
        BufferConverter.GetString(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            this.GetOffsetSize<Offset_KSTR10>() -
            (int)this.GetOffset<Offset_KSTR10>().str,
            Data.CodePage);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_namestr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_namestr - processor_byte_order = LOW
/// Desc: - : drParamListe_namestr - a case sensitive match is assumed
/// Desc: - : drParamListe_namestr - isvalid = True
/// Desc: - : drParamListe_namestr - drParamListe_namestr_offset = 1
/// Desc: - : drParamListe_namestr - parentColumn = drParamListe
/// Desc: - : drParamListe_namestr - anz = 80
/// </summary>
public void Set_drParamListe_namestr(int  idx0, string  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().name +
            (int)this.GetOffset<Offset_KSTR10>().str;
        this.CurrentModified =
        BufferConverter.SetString(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            this.GetOffsetSize<Offset_KSTR10>() -
            (int)this.GetOffset<Offset_KSTR10>().str,
            value,
            Data.CodePage);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_ipAdressenr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_ipAdressenr - processor_byte_order = LOW
/// Desc: - : drParamListe_ipAdressenr - a case sensitive match is assumed
/// Desc: - : drParamListe_ipAdressenr - isvalid = True
/// Desc: - : drParamListe_ipAdressenr - drParamListe_ipAdressenr_offset = 14
/// Desc: - : drParamListe_ipAdressenr - parentColumn = drParamListe
/// Desc: - : drParamListe_ipAdressenr - anz = 80
/// </summary>
public byte[] Get_drParamListe_ipAdressenr(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().ipAdresse_nr;
        return
        BufferConverter.Clone(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            4);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_ipAdressenr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_ipAdressenr - processor_byte_order = LOW
/// Desc: - : drParamListe_ipAdressenr - a case sensitive match is assumed
/// Desc: - : drParamListe_ipAdressenr - isvalid = True
/// Desc: - : drParamListe_ipAdressenr - drParamListe_ipAdressenr_offset = 14
/// Desc: - : drParamListe_ipAdressenr - parentColumn = drParamListe
/// Desc: - : drParamListe_ipAdressenr - anz = 80
/// </summary>
public void Set_drParamListe_ipAdressenr(int  idx0, byte[]  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().ipAdresse_nr;
        this.CurrentModified =
        BufferConverter.Copy(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value,
            0,
            4);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_ipAdressefrei
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_ipAdressefrei - processor_byte_order = LOW
/// Desc: - : drParamListe_ipAdressefrei - a case sensitive match is assumed
/// Desc: - : drParamListe_ipAdressefrei - isvalid = True
/// Desc: - : drParamListe_ipAdressefrei - drParamListe_ipAdressefrei_offset = 18
/// Desc: - : drParamListe_ipAdressefrei - parentColumn = drParamListe
/// Desc: - : drParamListe_ipAdressefrei - anz = 80
/// </summary>
public ushort Get_drParamListe_ipAdressefrei(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().ipAdresse_frei;
        return
        BufferConverter.GetUInt16(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            true);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_ipAdressefrei
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_ipAdressefrei - processor_byte_order = LOW
/// Desc: - : drParamListe_ipAdressefrei - a case sensitive match is assumed
/// Desc: - : drParamListe_ipAdressefrei - isvalid = True
/// Desc: - : drParamListe_ipAdressefrei - drParamListe_ipAdressefrei_offset = 18
/// Desc: - : drParamListe_ipAdressefrei - parentColumn = drParamListe
/// Desc: - : drParamListe_ipAdressefrei - anz = 80
/// </summary>
public void Set_drParamListe_ipAdressefrei(int  idx0, ushort  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz)");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().ipAdresse_frei;
        this.CurrentModified =
        BufferConverter.SetUInt16(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value,
            true);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_reserve
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_reserve - processor_byte_order = LOW
/// Desc: - : drParamListe_reserve - a case sensitive match is assumed
/// Desc: - : drParamListe_reserve - isvalid = True
/// Desc: - : drParamListe_reserve - drParamListe_reserve_offset = 20
/// Desc: - : drParamListe_reserve - parentColumn = drParamListe
/// Desc: - : drParamListe_reserve - anz = 80
/// </summary>
public byte[] Get_drParamListe_reserve(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().reserve;
        return
        BufferConverter.Clone(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            8);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_reserve
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_reserve - processor_byte_order = LOW
/// Desc: - : drParamListe_reserve - a case sensitive match is assumed
/// Desc: - : drParamListe_reserve - isvalid = True
/// Desc: - : drParamListe_reserve - drParamListe_reserve_offset = 20
/// Desc: - : drParamListe_reserve - parentColumn = drParamListe
/// Desc: - : drParamListe_reserve - anz = 80
/// </summary>
public void Set_drParamListe_reserve(int  idx0, byte[]  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().reserve;
        this.CurrentModified =
        BufferConverter.Copy(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value,
            0,
            8);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_beepFdr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_beepFdr - processor_byte_order = LOW
/// Desc: - : drParamListe_beepFdr - a case sensitive match is assumed
/// Desc: - : drParamListe_beepFdr - isvalid = True
/// Desc: - : drParamListe_beepFdr - drParamListe_beepFdr_offset = 28
/// Desc: - : drParamListe_beepFdr - parentColumn = drParamListe
/// Desc: - : drParamListe_beepFdr - anz = 80
/// </summary>
public byte Get_drParamListe_beepFdr(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().beepFdr;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_beepFdr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_beepFdr - processor_byte_order = LOW
/// Desc: - : drParamListe_beepFdr - a case sensitive match is assumed
/// Desc: - : drParamListe_beepFdr - isvalid = True
/// Desc: - : drParamListe_beepFdr - drParamListe_beepFdr_offset = 28
/// Desc: - : drParamListe_beepFdr - parentColumn = drParamListe
/// Desc: - : drParamListe_beepFdr - anz = 80
/// </summary>
public void Set_drParamListe_beepFdr(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().beepFdr;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_geraeteNrattr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_geraeteNrattr - processor_byte_order = LOW
/// Desc: - : drParamListe_geraeteNrattr - a case sensitive match is assumed
/// Desc: - : drParamListe_geraeteNrattr - isvalid = True
/// Desc: - : drParamListe_geraeteNrattr - drParamListe_geraeteNrattr_offset = 29
/// Desc: - : drParamListe_geraeteNrattr - parentColumn = drParamListe
/// Desc: - : drParamListe_geraeteNrattr - anz = 80
/// </summary>
public bits8<Offset_KSTR_ATTR> Get_drParamListe_geraeteNrattr(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().geraeteNr +
            (int)this.GetOffset<Offset_KSTR20>().attr;
        return

        new bits8<Offset_KSTR_ATTR>(
            BufferConverter.GetByte(
                Buffer,
                CurrentOffset +
                this.drParamListe_Offset +
                offs));
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_geraeteNrattr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_geraeteNrattr - processor_byte_order = LOW
/// Desc: - : drParamListe_geraeteNrattr - a case sensitive match is assumed
/// Desc: - : drParamListe_geraeteNrattr - isvalid = True
/// Desc: - : drParamListe_geraeteNrattr - drParamListe_geraeteNrattr_offset = 29
/// Desc: - : drParamListe_geraeteNrattr - parentColumn = drParamListe
/// Desc: - : drParamListe_geraeteNrattr - anz = 80
/// </summary>
public void Set_drParamListe_geraeteNrattr(int  idx0, bits8<Offset_KSTR_ATTR> value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().geraeteNr +
            (int)this.GetOffset<Offset_KSTR20>().attr;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value.Data);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_geraeteNrstr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_geraeteNrstr - processor_byte_order = LOW
/// Desc: - : drParamListe_geraeteNrstr - a case sensitive match is assumed
/// Desc: - : drParamListe_geraeteNrstr - isvalid = True
/// Desc: - : drParamListe_geraeteNrstr - drParamListe_geraeteNrstr_offset = 30
/// Desc: - : drParamListe_geraeteNrstr - parentColumn = drParamListe
/// Desc: - : drParamListe_geraeteNrstr - anz = 80
/// </summary>
public string Get_drParamListe_geraeteNrstr(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().geraeteNr +
            (int)this.GetOffset<Offset_KSTR20>().str;
        return
        BufferConverter.GetString(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            this.GetOffsetSize<Offset_KSTR20>() -
            (int)this.GetOffset<Offset_KSTR20>().str,
            Data.CodePage);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_geraeteNrstr
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_geraeteNrstr - processor_byte_order = LOW
/// Desc: - : drParamListe_geraeteNrstr - a case sensitive match is assumed
/// Desc: - : drParamListe_geraeteNrstr - isvalid = True
/// Desc: - : drParamListe_geraeteNrstr - drParamListe_geraeteNrstr_offset = 30
/// Desc: - : drParamListe_geraeteNrstr - parentColumn = drParamListe
/// Desc: - : drParamListe_geraeteNrstr - anz = 80
/// </summary>
public void Set_drParamListe_geraeteNrstr(int  idx0, string  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().geraeteNr +
            (int)this.GetOffset<Offset_KSTR20>().str;
        this.CurrentModified =
        BufferConverter.SetString(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            this.GetOffsetSize<Offset_KSTR20>() -
            (int)this.GetOffset<Offset_KSTR20>().str,
            value,
            Data.CodePage);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_kasse
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_kasse - processor_byte_order = LOW
/// Desc: - : drParamListe_kasse - a case sensitive match is assumed
/// Desc: - : drParamListe_kasse - isvalid = True
/// Desc: - : drParamListe_kasse - drParamListe_kasse_offset = 50
/// Desc: - : drParamListe_kasse - parentColumn = drParamListe
/// Desc: - : drParamListe_kasse - anz = 80
/// </summary>
public byte Get_drParamListe_kasse(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().kasse;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_kasse
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_kasse - processor_byte_order = LOW
/// Desc: - : drParamListe_kasse - a case sensitive match is assumed
/// Desc: - : drParamListe_kasse - isvalid = True
/// Desc: - : drParamListe_kasse - drParamListe_kasse_offset = 50
/// Desc: - : drParamListe_kasse - parentColumn = drParamListe
/// Desc: - : drParamListe_kasse - anz = 80
/// </summary>
public void Set_drParamListe_kasse(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().kasse;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_druckerTyp
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_druckerTyp - processor_byte_order = LOW
/// Desc: - : drParamListe_druckerTyp - a case sensitive match is assumed
/// Desc: - : drParamListe_druckerTyp - isvalid = True
/// Desc: - : drParamListe_druckerTyp - drParamListe_druckerTyp_offset = 51
/// Desc: - : drParamListe_druckerTyp - parentColumn = drParamListe
/// Desc: - : drParamListe_druckerTyp - anz = 80
/// </summary>
public byte Get_drParamListe_druckerTyp(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().druckerTyp;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_druckerTyp
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_druckerTyp - processor_byte_order = LOW
/// Desc: - : drParamListe_druckerTyp - a case sensitive match is assumed
/// Desc: - : drParamListe_druckerTyp - isvalid = True
/// Desc: - : drParamListe_druckerTyp - drParamListe_druckerTyp_offset = 51
/// Desc: - : drParamListe_druckerTyp - parentColumn = drParamListe
/// Desc: - : drParamListe_druckerTyp - anz = 80
/// </summary>
public void Set_drParamListe_druckerTyp(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().druckerTyp;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_kontrast
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_kontrast - processor_byte_order = LOW
/// Desc: - : drParamListe_kontrast - a case sensitive match is assumed
/// Desc: - : drParamListe_kontrast - isvalid = True
/// Desc: - : drParamListe_kontrast - drParamListe_kontrast_offset = 52
/// Desc: - : drParamListe_kontrast - parentColumn = drParamListe
/// Desc: - : drParamListe_kontrast - anz = 80
/// </summary>
public byte Get_drParamListe_kontrast(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().kontrast;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_kontrast
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_kontrast - processor_byte_order = LOW
/// Desc: - : drParamListe_kontrast - a case sensitive match is assumed
/// Desc: - : drParamListe_kontrast - isvalid = True
/// Desc: - : drParamListe_kontrast - drParamListe_kontrast_offset = 52
/// Desc: - : drParamListe_kontrast - parentColumn = drParamListe
/// Desc: - : drParamListe_kontrast - anz = 80
/// </summary>
public void Set_drParamListe_kontrast(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().kontrast;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_zeilGes
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_zeilGes - processor_byte_order = LOW
/// Desc: - : drParamListe_zeilGes - a case sensitive match is assumed
/// Desc: - : drParamListe_zeilGes - isvalid = True
/// Desc: - : drParamListe_zeilGes - drParamListe_zeilGes_offset = 53
/// Desc: - : drParamListe_zeilGes - parentColumn = drParamListe
/// Desc: - : drParamListe_zeilGes - anz = 80
/// </summary>
public byte Get_drParamListe_zeilGes(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().zeilGes;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_zeilGes
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_zeilGes - processor_byte_order = LOW
/// Desc: - : drParamListe_zeilGes - a case sensitive match is assumed
/// Desc: - : drParamListe_zeilGes - isvalid = True
/// Desc: - : drParamListe_zeilGes - drParamListe_zeilGes_offset = 53
/// Desc: - : drParamListe_zeilGes - parentColumn = drParamListe
/// Desc: - : drParamListe_zeilGes - anz = 80
/// </summary>
public void Set_drParamListe_zeilGes(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().zeilGes;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_zeilVor
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_zeilVor - processor_byte_order = LOW
/// Desc: - : drParamListe_zeilVor - a case sensitive match is assumed
/// Desc: - : drParamListe_zeilVor - isvalid = True
/// Desc: - : drParamListe_zeilVor - drParamListe_zeilVor_offset = 54
/// Desc: - : drParamListe_zeilVor - parentColumn = drParamListe
/// Desc: - : drParamListe_zeilVor - anz = 80
/// </summary>
public byte Get_drParamListe_zeilVor(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().zeilVor;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_zeilVor
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_zeilVor - processor_byte_order = LOW
/// Desc: - : drParamListe_zeilVor - a case sensitive match is assumed
/// Desc: - : drParamListe_zeilVor - isvalid = True
/// Desc: - : drParamListe_zeilVor - drParamListe_zeilVor_offset = 54
/// Desc: - : drParamListe_zeilVor - parentColumn = drParamListe
/// Desc: - : drParamListe_zeilVor - anz = 80
/// </summary>
public void Set_drParamListe_zeilVor(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().zeilVor;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_gcpBreite
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_gcpBreite - processor_byte_order = LOW
/// Desc: - : drParamListe_gcpBreite - a case sensitive match is assumed
/// Desc: - : drParamListe_gcpBreite - isvalid = True
/// Desc: - : drParamListe_gcpBreite - drParamListe_gcpBreite_offset = 55
/// Desc: - : drParamListe_gcpBreite - parentColumn = drParamListe
/// Desc: - : drParamListe_gcpBreite - anz = 80
/// </summary>
public byte Get_drParamListe_gcpBreite(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().gcpBreite;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_gcpBreite
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_gcpBreite - processor_byte_order = LOW
/// Desc: - : drParamListe_gcpBreite - a case sensitive match is assumed
/// Desc: - : drParamListe_gcpBreite - isvalid = True
/// Desc: - : drParamListe_gcpBreite - drParamListe_gcpBreite_offset = 55
/// Desc: - : drParamListe_gcpBreite - parentColumn = drParamListe
/// Desc: - : drParamListe_gcpBreite - anz = 80
/// </summary>
public void Set_drParamListe_gcpBreite(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().gcpBreite;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_blankLinks
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_blankLinks - processor_byte_order = LOW
/// Desc: - : drParamListe_blankLinks - a case sensitive match is assumed
/// Desc: - : drParamListe_blankLinks - isvalid = True
/// Desc: - : drParamListe_blankLinks - drParamListe_blankLinks_offset = 56
/// Desc: - : drParamListe_blankLinks - parentColumn = drParamListe
/// Desc: - : drParamListe_blankLinks - anz = 80
/// </summary>
public byte Get_drParamListe_blankLinks(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().blankLinks;
        return
        BufferConverter.GetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_blankLinks
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_blankLinks - processor_byte_order = LOW
/// Desc: - : drParamListe_blankLinks - a case sensitive match is assumed
/// Desc: - : drParamListe_blankLinks - isvalid = True
/// Desc: - : drParamListe_blankLinks - drParamListe_blankLinks_offset = 56
/// Desc: - : drParamListe_blankLinks - parentColumn = drParamListe
/// Desc: - : drParamListe_blankLinks - anz = 80
/// </summary>
public void Set_drParamListe_blankLinks(int  idx0, byte  value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().blankLinks;
        this.CurrentModified =
        BufferConverter.SetByte(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value);
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_bits
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_bits - processor_byte_order = LOW
/// Desc: - : drParamListe_bits - a case sensitive match is assumed
/// Desc: - : drParamListe_bits - isvalid = True
/// Desc: - : drParamListe_bits - drParamListe_bits_offset = 58
/// Desc: - : drParamListe_bits - parentColumn = drParamListe
/// Desc: - : drParamListe_bits - anz = 80
/// </summary>
public bits16<Offset_DRUCKERPARAMETER_BITS> Get_drParamListe_bits(int  idx0) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().bits;
        return

        new bits16<Offset_DRUCKERPARAMETER_BITS>(
            BufferConverter.GetUInt16(
                Buffer,
                CurrentOffset +
                this.drParamListe_Offset +
                offs,
                true));
}

///<summary>
///
/// Desc: DataAccessor.drParamListe_bits
/// Desc: - : ATTRIBUTE
/// Desc: - : drParamListe_bits - processor_byte_order = LOW
/// Desc: - : drParamListe_bits - a case sensitive match is assumed
/// Desc: - : drParamListe_bits - isvalid = True
/// Desc: - : drParamListe_bits - drParamListe_bits_offset = 58
/// Desc: - : drParamListe_bits - parentColumn = drParamListe
/// Desc: - : drParamListe_bits - anz = 80
/// </summary>
public void Set_drParamListe_bits(int  idx0, bits16<Offset_DRUCKERPARAMETER_BITS> value) {
int offs = 0;

if( idx0 >= drParamListe_Anz )
{
throw new System.IndexOutOfRangeException("MemFa.drParamListe_Anz");
}
            offs =
            idx0 *
            this.GetOffsetSize<Offset_DRUCKERPARAMETER>() +
            (int)this.GetOffset<Offset_DRUCKERPARAMETER>().bits;
        this.CurrentModified =
        BufferConverter.SetUInt16(
            Buffer,
            CurrentOffset +
            this.drParamListe_Offset +
            offs
            ,
            value.Data,
            true);
}

///<summary>
///
/// Desc: DataAccessor.drUmleitListe_CopyCurrent
/// Desc: - : This copies the bytes from the source array to the current array
/// Desc: - : if we're backing this with a datatable, then we will also
/// Desc: - : set the RecordState to Modified.
///
/// </summary>
public void drUmleitListe_CopyCurrent(MemFa src)
{
if( ! drUmleitListe_IsNull && ! src.drUmleitListe_IsNull )
{
CurrentModified = BufferConverter.Copy(
Buffer,
CurrentOffset + this.drUmleitListe_Offset,
src.Buffer,
src.CurrentOffset + src.drUmleitListe_Offset,
this.drUmleitListe_Size, src.drUmleitListe_Size);
}
}

///<summary>
///
/// Desc: DataAccessor.Is_NULL : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drUmleitListe_IsNull : definingRqName[28:59] = "drUmleitListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public bool drUmleitListe_IsNull { get { return false;  } }
///<summary>
///
/// Desc: DataAccessor.Offset : OFFSET
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drUmleitListe_Offset : definingRqName[28:59] = "drUmleitListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drUmleitListe_Offset { get { return (int)GetOffset<Offset_FA>().drUmleitListe; } }
///<summary>
///
/// Desc: DataAccessor.Size ; OFFSET_SIZE
/// Desc: - : a case sensitive match is assumed.
/// Desc: - : this property is generated with a default implmentation of 80
/// Desc: DataAccessor.drUmleitListe_Size : definingRqName[28:59] = "drUmleitListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drUmleitListe_Size { get { return 80; } }

///<summary>
///
/// Desc: DataAccessor.drUmleitListe : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drUmleitListe :definingRqName[28:59] = "drUmleitListe" colSize = 80
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor can not override the property.
/// </summary>
public  byte[]  drUmleitListe {
	get {
		if(drUmleitListe_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.drUmleitListe_IsNull");
		}
		return
        BufferConverter.Clone(
        	Buffer,
            CurrentOffset +this.drUmleitListe_Offset,
            this.drUmleitListe_Size);
	}
	set {
		if(drUmleitListe_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.drUmleitListe_IsNull");
		}
		this.CurrentModified =
        BufferConverter.Copy(
        	Buffer,
            CurrentOffset +this.drUmleitListe_Offset,
            value,
            0,
            this.drUmleitListe_Size);
	}
}

///<summary>
///
/// Desc: DataAccessor.drTextauswahlListe_CopyCurrent
/// Desc: - : This copies the bytes from the source array to the current array
/// Desc: - : if we're backing this with a datatable, then we will also
/// Desc: - : set the RecordState to Modified.
///
/// </summary>
public void drTextauswahlListe_CopyCurrent(MemFa src)
{
if( ! drTextauswahlListe_IsNull && ! src.drTextauswahlListe_IsNull )
{
CurrentModified = BufferConverter.Copy(
Buffer,
CurrentOffset + this.drTextauswahlListe_Offset,
src.Buffer,
src.CurrentOffset + src.drTextauswahlListe_Offset,
this.drTextauswahlListe_Size, src.drTextauswahlListe_Size);
}
}

///<summary>
///
/// Desc: DataAccessor.Is_NULL : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drTextauswahlListe_IsNull : definingRqName[28:59] = "drTextauswahlListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public bool drTextauswahlListe_IsNull { get { return false;  } }
///<summary>
///
/// Desc: DataAccessor.Offset : OFFSET
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drTextauswahlListe_Offset : definingRqName[28:59] = "drTextauswahlListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drTextauswahlListe_Offset { get { return (int)GetOffset<Offset_FA>().drTextauswahlListe; } }
///<summary>
///
/// Desc: DataAccessor.Size ; OFFSET_SIZE
/// Desc: - : a case sensitive match is assumed.
/// Desc: - : this property is generated with a default implmentation of 80
/// Desc: DataAccessor.drTextauswahlListe_Size : definingRqName[28:59] = "drTextauswahlListe"
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor has overridden the property
/// </summary>
public int drTextauswahlListe_Size { get { return 80; } }

///<summary>
///
/// Desc: DataAccessor.drTextauswahlListe : COLUMN
/// Desc: - : a case sensitive match is assumed
/// Desc: DataAccessor.drTextauswahlListe :definingRqName[28:59] = "drTextauswahlListe" colSize = 80
/// Desc: - : isvalid = True
/// Desc: - : processor_byte_order = LOW
/// Desc: - : customaccessor can not override the property.
/// </summary>
public  byte[]  drTextauswahlListe {
	get {
		if(drTextauswahlListe_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.drTextauswahlListe_IsNull");
		}
		return
        BufferConverter.Clone(
        	Buffer,
            CurrentOffset +this.drTextauswahlListe_Offset,
            this.drTextauswahlListe_Size);
	}
	set {
		if(drTextauswahlListe_IsNull )
		{
			throw new System.InvalidOperationException("MemFa.drTextauswahlListe_IsNull");
		}
		this.CurrentModified =
        BufferConverter.Copy(
        	Buffer,
            CurrentOffset +this.drTextauswahlListe_Offset,
            value,
            0,
            this.drTextauswahlListe_Size);
	}
}
}
}
