// Stand-in for the remote template service's client (MainForm.DOCTemp). The
// server can't be had, so this class does its work itself, in memory, for as
// long as the program runs: its groups, templates, computers and users are
// loaded at start from DOCTempSeed.xml beside the program. It checks no
// credentials: the sign-in is not rebuilt.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

public class DOCTempService
{
    DataSet data = new DataSet();

    public DOCTempService()
    {
        data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DOCTempSeed.xml"));
    }

    #region Groups

    public DataSet GetGroupDetails(string username, string password, string serial)
    {
        lock (data)
        {
            return data.Copy();
        }
    }

    public string CreateGroup(string username, string password, string serial, string name)
    {
        if (name.Trim() == "")
        {
            return "202";
        }
        lock (data)
        {
            string id = Guid.NewGuid().ToString("N");
            data.Tables["Groups"].Rows.Add(id, name);
            foreach (string table in new string[] { "Computers", "Users" })
            {
                HashSet<string> known = new HashSet<string>();
                foreach (DataRow row in data.Tables[table].Select())
                {
                    if (known.Add(row["Name"].ToString()))
                    {
                        DataRow member = data.Tables[table].Rows.Add(row.ItemArray);
                        member["GroupID"] = id;
                        member["Active"] = "False";
                    }
                }
            }
            return id;
        }
    }

    public string UpdateGroupDetails(string username, string password, string serial, string name, string groupId)
    {
        lock (data)
        {
            DataRow[] group = Select("Groups", "id", groupId);
            if (group.Length == 0 || name.Trim() == "")
            {
                return "202";
            }
            group[0]["Name"] = name;
            return "OK";
        }
    }

    public string DeleteGroupDetails(string username, string password, string serial, string groupId)
    {
        lock (data)
        {
            DataRow[] group = Select("Groups", "id", groupId);
            if (group.Length == 0)
            {
                return "404";
            }
            group[0].Delete();
            foreach (string table in new string[] { "Templates", "Computers", "Users" })
            {
                foreach (DataRow row in Select(table, "GroupID", groupId))
                {
                    row.Delete();
                }
            }
            data.AcceptChanges();
            return "OK";
        }
    }

    DataRow[] Select(string table, string column, string value)
    {
        return data.Tables[table].Select(column + " = '" + value.Replace("'", "''") + "'");
    }

    #endregion
}
