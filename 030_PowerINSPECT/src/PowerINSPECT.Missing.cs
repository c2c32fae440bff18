/*
 * Declares the coclass-named interfaces of the host application's type library. Each is an empty
 * interface that inherits one interface and adds only a Guid and, for most of them, a CoClass
 * attribute. Because each is marked ComImport, casting a COM object to one of them makes the
 * runtime query the object for the interface whose IID is that Guid. The Guid must therefore name
 * an interface the object really implements. Where CoClass is present, C# accepts new X() and
 * creates the class the attribute names. Interfaces without CoClass, such as CADFile, Document or
 * Parameters, can only be reached by casting objects the host returns.
 */
namespace PowerINSPECT
{
    // Coclass interfaces: each X stands for its default interface IX (CoClass points at XClass where
    // that class is declared here), so members typed X accept the objects the host hands out.
    using System.Runtime.InteropServices;

    /// <summary>
    /// The compiler turns new ApplicationOptions() into creating ApplicationOptionsClass and
    /// casting it to this interface; every declaration below that carries CoClass behaves the same
    /// way.
    /// </summary>
    [ComImport, Guid("27795AA8-5007-41D8-889C-FA9665CB12FF"), CoClass(typeof(ApplicationOptionsClass))]
    public interface ApplicationOptions : IApplicationOptions
    {
    }

    [ComImport, Guid("C9967E34-4562-4D7E-9571-E1ADA908F6FA"), CoClass(typeof(BagOfPointsClass))]
    public interface BagOfPoints : IBagOfPoints
    {
    }

    [ComImport, Guid("1609CFF2-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(BestFitResultClass))]
    public interface BestFitResult : IBestFitResult
    {
    }

    [ComImport, Guid("87B05250-0FCA-43A8-8549-7B885A98F1CC"), CoClass(typeof(CADContextClass))]
    public interface CADContext : ICADContext
    {
    }

    /// <summary>
    /// With no CoClass attribute, new CADFile() does not compile, so a CADFile is obtained only by
    /// casting an object handed out by the host.
    /// </summary>
    [ComImport, Guid("37F733A9-7000-49C9-AA95-FAECFC019EC0")]
    public interface CADFile : ICADFile
    {
    }

    /// <summary>
    /// CADFiles carries CoClass while CADFile above does not, so only the collection can be created
    /// with new; CADLevels and CADLevel below follow the same split.
    /// </summary>
    [ComImport, Guid("1609CF6F-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(CADFilesClass))]
    public interface CADFiles : ICADFiles
    {
    }

    [ComImport, Guid("0087D4BE-390B-42BA-8D33-91D2CC82D358")]
    public interface CADLevel : ICADLevel
    {
    }

    [ComImport, Guid("B741A0E4-6537-4E7B-A2D1-E00CB3B90EA4"), CoClass(typeof(CADLevelsClass))]
    public interface CADLevels : ICADLevels
    {
    }

    [ComImport, Guid("394CDBD1-E3E5-4FBA-A023-EA4FF9C328D7"), CoClass(typeof(CADObjectsClass))]
    public interface CADObjects : ICADObjects
    {
    }

    [ComImport, Guid("88915CBE-FF2C-4D9B-9F4D-1B2C14A467A8"), CoClass(typeof(CADViewClass))]
    public interface CADView : ICADView
    {
    }

    [ComImport, Guid("691F84FE-5E7D-4203-8D43-8E7032DB3E36"), CoClass(typeof(CVRImageKeeperClass))]
    public interface CVRImageKeeper : ICVRImageKeeper
    {
    }

    /// <summary>
    /// The base is ISequenceCloudPointSourcesLink rather than an interface named
    /// ICloudPointSourcesLink. Links, MultipleLink, MultipleWeightedLink, PointSourcesLink and
    /// SimpleLink likewise inherit ISequence-prefixed interfaces, so code typed against these names
    /// sees the sequence-link members.
    /// </summary>
    [ComImport, Guid("A2D46C89-BB6E-4474-9CAB-7F4571058F6E"), CoClass(typeof(CloudPointSourcesLinkClass))]
    public interface CloudPointSourcesLink : ISequenceCloudPointSourcesLink
    {
    }

    [ComImport, Guid("CB7D7C46-3DED-46A9-9806-FB851E2A73B0"), CoClass(typeof(CopyWizardClass))]
    public interface CopyWizard : ICopyWizard
    {
    }

    [ComImport, Guid("AC367BD4-3CD4-43C5-9046-240A60CEE10F"), CoClass(typeof(CopyWizardSettingsMirrorClass))]
    public interface CopyWizardSettingsMirror : ICopyWizardSettingsMirror
    {
    }

    [ComImport, Guid("DCE05D6C-095B-4185-B7D2-6F32C4FADF7B"), CoClass(typeof(DigitisedPointsClass))]
    public interface DigitisedPoints : IDigitisedPoints
    {
    }

    /// <summary>
    /// Document combines IPIDocument with _IDocumentEvents_Event, so one reference exposes both the
    /// document's members and its event members; without CoClass, instances come only from the
    /// host.
    /// </summary>
    [ComImport, Guid("1609CF68-4A50-11D2-8410-C0FD0D000000")]
    public interface Document : IPIDocument, _IDocumentEvents_Event
    {
    }

    [ComImport, Guid("1609CFE9-4A50-11D2-8410-C0FD0D000000")]
    public interface DynamicPoint : IDynamicPoint
    {
    }

    [ComImport, Guid("1609D00C-4A50-11D2-8410-C0FD0D000000")]
    public interface DynamicTargetResults : IDynamicTargetResults
    {
    }

    [ComImport, Guid("D7C7DA5B-9FA1-4DA6-AA76-BC8BF5627D98")]
    public interface EdgePointResult : IEdgePointResult
    {
    }

    [ComImport, Guid("1609D010-4A50-11D2-8410-C0FD0D000000")]
    public interface EdgePointResultStack : IEdgePointResultStack
    {
    }

    [ComImport, Guid("1609CF76-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(FeatureClass))]
    public interface Feature : IFeature
    {
    }

    [ComImport, Guid("076174D7-1859-4E09-BB7E-CECD2C3F8517"), CoClass(typeof(FeatureTabClass))]
    public interface FeatureTab : IFeatureTab
    {
    }

    [ComImport, Guid("1609CF75-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(FeaturesClass))]
    public interface Features : IFeatures
    {
    }

    [ComImport, Guid("1609CFDD-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(GDTFeatureClass))]
    public interface GDTFeature : IGDTFeature
    {
    }

    [ComImport, Guid("1609CFDF-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(GDTFeaturesLinkClass))]
    public interface GDTFeaturesLink : IGDTFeaturesLink
    {
    }

    [ComImport, Guid("1609CF73-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(LinksClass))]
    public interface Links : ISequenceLinks
    {
    }

    /// <summary>
    /// C# names are case-sensitive, so references must spell measure and measureClass in lowercase
    /// exactly as declared here.
    /// </summary>
    [ComImport, Guid("1609CF6C-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(measureClass))]
    public interface measure : IMeasure
    {
    }

    [ComImport, Guid("1609CF6B-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(MeasuresClass))]
    public interface Measures : IMeasures
    {
    }

    [ComImport, Guid("1609CF91-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(MultipleLinkClass))]
    public interface MultipleLink : ISequenceMultipleLink
    {
    }

    [ComImport, Guid("EAC86BF0-C6DC-44E1-832C-1FC2CE470029"), CoClass(typeof(MultipleWeightedLinkClass))]
    public interface MultipleWeightedLink : ISequenceMultipleWeightedLink
    {
    }

    [ComImport, Guid("1609CF8D-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(OffsetPointsClass))]
    public interface OffsetPoints : IOffsetPoints
    {
    }

    [ComImport, Guid("1609CFFB-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(ParameterAngleQuadrantClass))]
    public interface ParameterAngleQuadrant : IParameterAngleQuadrant
    {
    }

    [ComImport, Guid("7D4E2EAD-4CCB-4B27-9C2C-A7FFF4D94221"), CoClass(typeof(ParameterBestFitMethodClass))]
    public interface ParameterBestFitMethod : IParameterBestFitMethod
    {
    }

    [ComImport, Guid("AC4099DB-DCBA-4BE0-A433-93531D72A6E5")]
    public interface ParameterBestFitPosPoint : IParameterBestFitPosPoint
    {
    }

    /// <summary>
    /// ParameterBestFitPosPoints can be created with new, but its single-item type
    /// ParameterBestFitPosPoint above has no CoClass and is reached only by casting.
    /// </summary>
    [ComImport, Guid("1609D022-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(ParameterBestFitPosPointsClass))]
    public interface ParameterBestFitPosPoints : IParameterBestFitPosPoints
    {
    }

    [ComImport, Guid("1609D014-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(ParameterBoundaryClass))]
    public interface ParameterBoundary : IParameterBoundary
    {
    }

    [ComImport, Guid("1609CFE4-4A50-11D2-8410-C0FD0D000000"), CoClass(typeof(ParameterCompensationMethodClass))]
    public interface ParameterCompensationMethod : IParameterCompensationMethod
    {
    }

    [ComImport, Guid("EC7B92CA-87E0-4353-A27E-A7546F46A4C5")]
    public interface ParameterMaterialSide : IParameterMaterialSide
    {
    }

    [ComImport, Guid("1609CF7D-4A50-11D2-8410-C0FD0D000000")]
    public interface Parameters : IParameters
    {
    }

    /// <summary>
    /// Unlike CloudPointSourcesLink, this sequence link carries no CoClass, so it cannot be created
    /// with new.
    /// </summary>
    [ComImport, Guid("14F1D10E-9CC5-4BD2-AB1F-E5A298AF05A2")]
    public interface PointSourcesLink : ISequencePointSourcesLink
    {
    }

    [ComImport, Guid("1609CF7B-4A50-11D2-8410-C0FD0D000000")]
    public interface Properties : IProperties
    {
    }

    [ComImport, Guid("DF98FEC6-E2FA-4C39-9E57-8764314DEFC5")]
    public interface RPSConstraint : IRPSConstraint
    {
    }

    [ComImport, Guid("F5169AAB-23F4-4EEE-8DA3-F3C840C8E94C")]
    public interface ReportVariable : IReportVariable
    {
    }

    [ComImport, Guid("2EFA8114-9A5F-4E05-8D49-13041910408C")]
    public interface RibbonCategory : IRibbonCategory
    {
    }

    /// <summary>
    /// RibbonCategory above has no CoClass, while RibbonPanel, RibbonQAT and RibbonWidget can be
    /// created with new.
    /// </summary>
    [ComImport, Guid("859A8545-BD80-46CE-BEF3-8A9C99F8FE07"), CoClass(typeof(RibbonPanelClass))]
    public interface RibbonPanel : IRibbonPanel
    {
    }

    [ComImport, Guid("21C7DDEF-539F-48A2-AF79-7F4B49DE9157"), CoClass(typeof(RibbonQATClass))]
    public interface RibbonQAT : IRibbonQAT
    {
    }

    [ComImport, Guid("B5801230-8254-4ED3-9DA5-35B0833C3972"), CoClass(typeof(RibbonWidgetClass))]
    public interface RibbonWidget : IRibbonWidget
    {
    }

    /// <summary>
    /// If the object behind a cast to this or any interface here does not answer the QueryInterface
    /// for its Guid, the cast throws InvalidCastException.
    /// </summary>
    [ComImport, Guid("890C29EA-4173-48F8-8884-AA5D246FA3D0")]
    public interface SequenceItemContainer : ISequenceItemContainer
    {
    }

    [ComImport, Guid("9806CE98-F32E-4F9C-B412-A8C5FABB1866")]
    public interface SimpleLink : ISequenceSimpleLink
    {
    }

    [ComImport, Guid("16643C80-92E4-4A0A-B1B4-C119ECDDA956")]
    public interface SurfacePointResult : ISurfacePointResult
    {
    }

    [ComImport, Guid("1609D00E-4A50-11D2-8410-C0FD0D000000")]
    public interface SurfacePointResultStack : ISurfacePointResultStack
    {
    }

    [ComImport, Guid("65907BE0-A3FF-4714-B66D-6ECD0DFB2D16"), CoClass(typeof(UniqueIDsClass))]
    public interface UniqueIDs : IUniqueIDs
    {
    }

    [ComImport, Guid("237A46AD-9F85-4034-BF58-2DD1F7D76AAC"), CoClass(typeof(UserDefinedToolbarsClass))]
    public interface UserDefinedToolbars : IUserDefinedToolbars
    {
    }

}
