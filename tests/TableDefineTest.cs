/*
 * Checks that Initial_Table builds five grid fields with default captions, that a MachineWOMT.xml
 * language file then replaces only captions whose key matches, and that History_SQL doubles single
 * quotes and turns null into an empty literal.
 */
using System;
using System.IO;
using System.Linq;
using FenvaNia;
using Xunit;

public class TableDefineTest
{
    [Fact]
    public void Initial_Table_Puts_Captions_Into_Language()
    {
        string sFile = Path.Combine(AppContext.BaseDirectory, "MachineWOMT.xml");
        TableDefine.Initial_Table();
        Assert.Equal(new[] { "WO_NO", "WO_STATUS", "WO_REMARK", "EMP_NAME", "UPDATE_TIME" }, TableDefine.tGridField.Select(t => t.sFieldName));
        Assert.Equal(new[] { "Maintain W/O", "W/O Status", "Remark", "Employee", "Update Time" }, TableDefine.tGridField.Select(t => t.sCaption));
        try
        {
            File.WriteAllText(sFile, "<Language><Text Key=\"Remark\">Note</Text></Language>");
            TableDefine.Initial_Table();
            Assert.Equal("Note", TableDefine.tGridField[2].sCaption);
            // Employee has no entry in the file, so its default caption stays.
            Assert.Equal("Employee", TableDefine.tGridField[3].sCaption);
        }
        finally
        {
            // Deleting the file keeps later tests from reading the translated caption.
            File.Delete(sFile);
        }
    }

    [Fact]
    public void History_SQL_Doubles_Quotes()
    {
        string sSql = TableDefine.History_SQL("WO'1");
        Assert.Contains("from DALSADEX.G_MACHINE_MT_HT_WO a", sSql);
        Assert.Contains("WHERE A.WO_NO ='WO''1' ", sSql);
        Assert.Contains("WO_NO =''", TableDefine.History_SQL(null));
    }
}
