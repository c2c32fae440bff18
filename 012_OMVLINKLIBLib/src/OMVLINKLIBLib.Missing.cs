namespace OMVLINKLIBLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new OMVImporter() and so on, which creates
    /// the matching ...Class. Each one carries the IID of its coclass's default interface.
    /// </summary>
    [ComImport, Guid("69677172-95B8-49DE-AEFB-D9EAEB970883"), CoClass(typeof(OMVDataReceiverClass))]
    public interface OMVDataReceiver : IOMVDataReceiver
    {
    }

    [ComImport, Guid("3CBD338B-CD8D-4E9D-870F-B0814BED64AE"), CoClass(typeof(OMVDataSourceSettingsFileClass))]
    public interface OMVDataSourceSettingsFile : IOMVDataSourceSettingsFile
    {
    }

    [ComImport, Guid("8CFAF369-A55C-48FE-A543-E14F0DC9242B"), CoClass(typeof(OMVDataSourceSettingsScriptClass))]
    public interface OMVDataSourceSettingsScript : IOMVDataSourceSettingsScript
    {
    }

    [ComImport, Guid("31EABE0A-77A6-4A73-912A-054D93A8BD1E"), CoClass(typeof(OMVDataSourceSettingsSerialClass))]
    public interface OMVDataSourceSettingsSerial : IOMVDataSourceSettingsSerial
    {
    }

    [ComImport, Guid("C7306B63-ADC0-4FDC-BE98-4FF246250108"), CoClass(typeof(OMVExporterClass))]
    public interface OMVExporter : IOMVExporter
    {
    }

    [ComImport, Guid("69E42168-B8E5-48BE-9EDD-DD5BEF0EF124"), CoClass(typeof(OMVIXmlCutFileItemsClass))]
    public interface OMVIXmlCutFileItems : IOMVIItemSequentialStream
    {
    }

    [ComImport, Guid("B5CB2573-766C-4D9B-831D-45A55752F669"), CoClass(typeof(OMVIXmlCutFileReaderClass))]
    public interface OMVIXmlCutFileReader : IOMVIReader
    {
    }

    [ComImport, Guid("09B70007-6029-45f8-A015-A3D7003DD9EB"), CoClass(typeof(OMVImportCtrlClass))]
    public interface OMVImportCtrl : IOMVImportCtrl, _IOMVImportCtrlEvents_Event
    {
    }

    [ComImport, Guid("2D9D5B11-999D-4BC2-B118-DB812C91C22B"), CoClass(typeof(OMVImporterClass))]
    public interface OMVImporter : IOMVImporter, _IOMVImporterEvents_Event
    {
    }

    [ComImport, Guid("A93A65D0-119E-46bb-A53F-E3BFC5B80A55"), CoClass(typeof(OMVParserResultClass))]
    public interface OMVParserResult : IOMVParserResult
    {
    }

    /// <summary>
    /// Default interfaces of the three data source settings classes. The settings themselves are
    /// the IOMVDataSourceSettings members, which the classes implement explicitly.
    /// </summary>
    [ComImport, Guid("3CBD338B-CD8D-4E9D-870F-B0814BED64AE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOMVDataSourceSettingsFile : IOMVDataSourceSettings
    {
    }

    [ComImport, Guid("8CFAF369-A55C-48FE-A543-E14F0DC9242B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOMVDataSourceSettingsScript : IOMVDataSourceSettings
    {
    }

    [ComImport, Guid("31EABE0A-77A6-4A73-912A-054D93A8BD1E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOMVDataSourceSettingsSerial : IOMVDataSourceSettings
    {
    }

    /// <summary>
    /// Item returned by IOMVIItemSequentialStream.Read.
    /// </summary>
    [ComImport, Guid("5BA478D3-BBFE-4E4A-9F11-CA4E910F3665"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOMVIItem
    {
    }

    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [ComEventInterface(typeof(_IOMVImportCtrlEvents), typeof(_IOMVImportCtrlEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _IOMVImportCtrlEvents_Event
    {
    }

    [ComEventInterface(typeof(_IOMVImporterEvents), typeof(_IOMVImporterEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _IOMVImporterEvents_Event
    {
    }
}
