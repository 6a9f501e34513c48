/*
 * Batches rows of values and writes them to an SQLite table inside one transaction, using a single
 * parameterized command. Callers first add one group per row with AddParameterGroup. They then
 * call the insert, insert-or-replace or delete method with the connection string, table and column
 * names, and values bind to columns by position. Added groups stay in the list after a run, so
 * calling a Fast method again processes them again. A failure to open, prepare or commit returns
 * false instead of throwing.
 */
using Cis;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace ObneDex.Tools.SQLiteDB
{
  public class SQLiteTransactionObject
  {

    #region Felder

    #region Eigenschaften

    public string ConnectionString
    {
      get { return connectionString; }
      set { connectionString = value; }
    }

    private List<object> ParameterList
    {
      get { return parameterList; }
      set { parameterList = value; }
    }

    public List<object[]> ParameterGroupList
    {
      get { return parameterGroupList; }
      set { parameterGroupList = value; }
    }
    #endregion Eigenschaften

    #region private

		private string connectionString = string.Empty;
    private List<object> parameterList = new List<object>();
		private List<object[]> parameterGroupList = new List<object[]>();

    #endregion private

    #endregion Felder


    /// <summary>
    /// The whole params array is added as one element, so each stored group is an object[] holding
    /// exactly one object[] of row values. Example: AddParameterGroup(5, "Nord") stores { { 5,
    /// "Nord" } }. Clearing parameterList afterwards lets the next group start empty.
    /// </summary>
    public void AddParameterGroup(params object[] parameter)
    {
      parameterList.Add(parameter);
      parameterGroupList.Add(parameterList.ToArray());
      parameterList.Clear();
    }

    public bool FastInsertMany(string connectionString, string tableName, params string[] columns)
    {
      return FastInsertOrMaybeReplaceMany(false, connectionString, tableName, columns);
    }

    public bool FastInsertOrReplaceMany(string connectionString, string tableName, params string[] columns)
    {
      return FastInsertOrMaybeReplaceMany(true, connectionString, tableName, columns);
    }

    public bool FastInsertOrMaybeReplaceMany(bool insertAndReplace, string connectionString, string tableName, params string[] columns)
    {
      try
      {
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
          connection.Open();

          using (DbTransaction transaction = connection.BeginTransaction())
          {
            try
            {
              using (DbCommand command = connection.CreateCommand())
              {
                command.CommandText = "INSERT ";
                if (insertAndReplace) command.CommandText += "OR REPLACE ";

                command.CommandText += "INTO " + tableName + "(";

                String strValues = string.Empty;
                Int32 i;
                for (i = 0; i < columns.Length; i++)
                {
                  DbParameter param = command.CreateParameter();
                  param.ParameterName = "@param" + i;

                  if (i == 0)
                  {
                    command.CommandText += columns[i];
                    strValues += param.ParameterName;
                  }
                  else
                  {
                    command.CommandText += ", " + columns[i];
                    strValues += ", " + param.ParameterName;
                  }
                  command.Parameters.Add(param);
                }
                command.CommandText += ") VALUES (" + strValues + ");";
                // With no groups added, nothing runs, and the empty transaction commits and
                // returns true.
                foreach (object[] x in parameterGroupList)
                {
                  object[] args = null;
                  // This loop unwraps the single inner array stored by AddParameterGroup. Values
                  // map to @param0, @param1 and so on by index. A row longer than the column list
                  // fails on the parameter index, which ends the whole batch with a rollback. A
                  // shorter row leaves the earlier row's values in the remaining parameters.
                  foreach (object[] arg in x)
                  {
                    args = arg;
                    for (Int32 args_index = 0; args_index < arg.Length; args_index++)
                    {
                      if (command.Parameters[args_index].Value != null && typeof(UInt64) == command.Parameters[args_index].Value.GetType())
                      {
                        command.Parameters[args_index].Value = command.Parameters[args_index].Value.ToString();
                      }

                      command.Parameters[args_index].Value = arg[args_index];
                    }
                  }
                  // A row the database rejects is logged and skipped; the remaining rows still
                  // run, and the transaction is committed.
                  try
                  {
                    command.ExecuteNonQuery();
                  }
                  catch
                  {
                    Log.Trace("Fehlerhafte Daten wurden ignoriert.");
                  }
                }
              }
              transaction.Commit();
              return true;
            }
            catch
            {
              transaction.Rollback();
              return false;
            }
          }
        }
      }
      catch (Exception)
      {
        return false;
      }
    }

    public bool FastDeleteMany(string connectionString, string tableName, params string[] columns)
    {
      try
      {
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
          connection.Open();
          using (DbTransaction transaction = connection.BeginTransaction())
          {
            try
            {
              using (DbCommand command = connection.CreateCommand())
              {
                // Example: columns ("id", "shop") on table "T" give "DELETE FROM T WHERE id =
                // @param0 AND shop = @param1;". A row is therefore deleted only when every listed
                // column matches.
                command.CommandText = "DELETE FROM " + tableName + " WHERE ";
                for (Int32 i = 0; i < columns.Length; i++)
                {

                  DbParameter param = command.CreateParameter();
                  param.ParameterName = "@param" + i;

                  if (i == 0)
                  {
                    command.CommandText += columns[i] + " = " + param.ParameterName;
                  }
                  else
                  {
                    command.CommandText += " AND " + columns[i] + " = " + param.ParameterName;
                  }
                  command.Parameters.Add(param);
                }
                command.CommandText += ";";

                foreach (object[] x in parameterGroupList)
                {
                  object[] args = null;
                  foreach (object[] arg in x)
                  {
                    args = arg;
                    for (Int32 args_index = 0; args_index < arg.Length; args_index++)
                    {
                      if (command.Parameters[args_index].Value != null && typeof(UInt64) == command.Parameters[args_index].Value.GetType())
                      {
                        command.Parameters[args_index].Value = command.Parameters[args_index].Value.ToString();
                      }
                      command.Parameters[args_index].Value = arg[args_index];
                    }
                  }
                  // Unlike the insert path, the first failing row ends the method with false
                  // before Commit is reached.
                  try
                  {
                    command.ExecuteNonQuery();
                  }
                  catch
                  {
                    return false;
                  }
                }
              }
              transaction.Commit();
              return true;
            }
            catch
            {
              transaction.Rollback();
              return false;
            }
          }
        }
      }
      catch (Exception)
      {
        return false;
      }
    }
  }
}
