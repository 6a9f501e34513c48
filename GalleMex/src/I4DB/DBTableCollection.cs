/*
 * A list of tables that can also be indexed by name, matching Header.TableName with case-sensitive
 * string equality.
 */
using System;
using System.Collections.Generic;

namespace GalleMex.I4DB
{
    public sealed class DBTableCollection : List<DBTableBase>
    {
        public DBTableBase this[string tableName]
        {
            get
            {
                // Returns the first match, or null when no table has that name.
                return Find(delegate(DBTableBase match) { return match.Header.TableName.Equals(tableName); });
            }
            set
            {
                // Replaces the first match in place. Without a match the value is appended, even
                // when its own name differs from tableName.
                int i = FindIndex(delegate(DBTableBase match) { return match.Header.TableName.Equals(tableName); });
                if (i != -1)
                {
                    this[i] = value;
                }
                else
                {
                    Add(value);
                }
            }
        }
    }
}
