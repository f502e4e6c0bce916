/*
 * File-based app that references the MIP project. It prints the module's instrument PID, then
 * lists each export of the AscentBase catalog with the value it resolves to.
 */
#:project ../src/MIP
using System.ComponentModel.Composition.Hosting;
using Brimerel.MIP.Reader.AscentBase.Container;

Console.WriteLine($"Instrument PID: {new ModuleInfo().InstrumentPid}");
var catalog = AscentCatalog.Catalog;
using var container = new CompositionContainer(catalog);
foreach (var part in catalog.Parts)
{
    foreach (var export in part.ExportDefinitions)
    {
        Console.WriteLine($"{export.ContractName}: {container.GetExportedValue<object>(export.ContractName)}");
    }
}
