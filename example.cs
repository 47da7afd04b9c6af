/*
 * Prints each grid field's name and caption, then the history query for the first argument, if
 * any.
 */
#:project src/MachineUI/PartParam/MachineWOMT/MachineWOMT.csproj
using FenvaNia;

TableDefine.Initial_Table();
foreach (TableDefine.TGrid_Field tField in TableDefine.tGridField)
{
    Console.WriteLine(tField.sFieldName + ": " + tField.sCaption);
}
Console.WriteLine(TableDefine.History_SQL(args.Length > 0 ? args[0] : null));
