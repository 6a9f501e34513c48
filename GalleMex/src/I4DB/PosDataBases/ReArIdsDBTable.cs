/*
 * Describes a table named ReAr_Ids with two columns, a byte IdTyp and a 32-bit unsigned NextId.
 * Rows are read and written through ReArIdsRecord.
 */
using System;
using GalleMex.Helper;

namespace GalleMex.I4DB.PosDataBases
{
   public sealed class ReArIdsDBTable : DBTable<ReArIdsRecord>
   {
      #region Constructors

      public ReArIdsDBTable() : base("ReAr_Ids")
      {
      }

      #endregion

      #region Public Functions

      #region Create

      #region Creates all Columns


      /// <summary>
      /// The parameterless constructor adds no columns; this factory fills them in through the
      /// Columns collection initializer.
      /// </summary>
      public static ReArIdsDBTable Create()
      {
         return new ReArIdsDBTable{
			Columns = 
			{
				{ "IdTyp", DBColumnType.Byte },
				{ "NextId", DBColumnType.UInt32 } 
			}
         };
      }

      #endregion

      #endregion

      #endregion
   }
}
