using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

[assembly: AssemblyCompany("Meltazo plc")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyDescription("RMCDEmb Component Library")]
[assembly: AssemblyProduct("PHDRIVER")]
[assembly: AssemblyVersion("1.0.1541.502")]
[assembly: AssemblyTitle("PHDRIVERLib")]
[assembly: AssemblyFileVersion("1.0.1541.502")]
[assembly: NeutralResourcesLanguage("en-US")]
[assembly: Guid("40d3819d-8fa3-437b-9bf7-d204ef2f0f55")]
[assembly: ImportedFromTypeLib("PHDRIVERLib")]
