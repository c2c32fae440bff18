using System.Linq;
using System.Collections.Generic;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary> Base class for DMIS variable nodes. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public abstract class DMISVariable : DMISNode, IDMISNodeLabeled
  {
    /// <summary>
    /// Constructor that accept the name of DMIS variable.
    /// </summary>
    /// <param name="a_var_name"> A name of DMIS variable. </param>
    /// <param name="a_var_type"> A type of DMIS variable. </param>
    protected DMISVariable( string a_var_name, dmisVariableType a_var_type )
    {
      // The name is wrapped as a variable-name string so label() can render it in DMIS form.
      var_name = new DMISString( a_var_name, DMISString.DMIS_STR_TYPE.VARIABLE_NAME );
      var_type = a_var_type;
    }    

    /// <summary>
    /// The definition type is ignored: a variable has one label, so nominal, actual and name labels
    /// are always the same text.
    /// </summary>
    public string      label     ( dmisDefinitionType lblType )
    {
      return label();
    }
    public string      label          (  )
    {
      return m_var_name.to_dms_str( dmisProgramType.DMIS_IN );
    }
    public string      label_nominal  { get { return label( dmisDefinitionType.NOMINAL ); } }
    public string      label_actual   { get { return label( dmisDefinitionType.ACTUAL  ); } }
    public string      label_name     { get { return label(); } }

    /// <summary>
    /// Exported as the type keyword followed by the variable name, in that order.
    /// </summary>
    protected override List< IDMISExportable > attributes
    {
      get
      {
        return new List<IDMISExportable>()
        {
          new DMISStringSimple( var_type.ToString() ),
          m_var_name
        };
      }
    }

    protected override string tag_opening   { get { return "DECL"; } }

    protected DMISString         var_name   { get { return m_var_name; } set { m_var_name = value; } }
    /// <summary>
    /// The setter keeps only REAL; any other value is dropped and the previous type stays, which is
    /// the enum default unless REAL was set before.
    /// </summary>
    protected dmisVariableType   var_type   { get { return m_var_type; } set { if ( value == dmisVariableType.REAL ) { m_var_type = value; } } }
    private dmisVariableType     m_var_type;
    private DMISString           m_var_name;
  } // class DMISVariable

  /// <summary> Class designated to handel REAL variable type of DMIS. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class DMISVarReal : DMISVariable
  {
    /// <summary>
    /// Constructor initializes a node and set a provided name to it.
    /// </summary>
    /// <param name="a_document"> A root node of DMIS code. </param>
    /// <param name="a_var_name"> Name of REAL DMIS variable. </param>
    public DMISVarReal( DMISDocument a_document, string a_var_name ) : base( a_var_name, dmisVariableType.REAL )
    { 
      // The document is kept so tag_opening can read its flavour when the node is exported.
      document = a_document;
    }

    protected override string  tag_opening
    {
      get
      {
        // In the PCDMIS flavour the declaration is written with no opening tag; every other
        // flavour keeps "DECL".
        if ( document.m_flavour == dmisFlavourType.PCDMIS ) { return ""; }
        return "DECL";
      }
    } // tag_opening
  }// class DMISVarReal

  /// <summary> Base class for assignment nodes. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public abstract class DMISAssignment : DMISNode
  {
    /// <summary>
    /// Constructor that accept the name of DMIS variable.
    /// </summary>
    /// <param name="dmsVar"> A binded variable. </param>
    public DMISAssignment( DMISVariable dmsVar )
    {
      m_var = dmsVar;
    }

    /// <summary>
    /// Renders as "name=value", where the value text comes from the base export of the attributes.
    /// </summary>
    public override string  to_dms_str( dmisProgramType dmsType  )
    {
      return string.Format( "{0}={1}", m_var.label_name, base.to_dms_str( dmsType ) );
    }

    protected override string tag_opening   { get { return "ASSIGN"; } }
    private DMISVariable m_var;
  } // class DMISAssignment ---------------------------------------------


  /// <summary> Assign a value to variable. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class DMISAssignDouble : DMISAssignment
  {
    /// <summary>
    /// Constructor that pass a variable name and a real value.
    /// </summary>
    /// <param name="a_var"> A variable that user want to asssign a value. </param>
    /// <param name="a_value"> A value to assign. </param>
    public DMISAssignDouble(DMISVariable a_var, double a_value ) : base(a_var)
    {
      // The document's formatter length is read through the variable, so the variable must already
      // belong to a document.
      m_value = new DMISDouble(a_value, a_var.document.formatter_length);
    }

    protected override List< IDMISExportable > attributes
    {
      get
      {
        return new List<IDMISExportable>()
        {
          m_value,
        };
      }
    }
    private DMISDouble m_value;
  } // class DMISAssignDouble

  /// <summary> Support methods related with DOM and DMIS languge. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class DOMHelpers
  {
    /// <summary>
    /// Reduce an various object to Vector.
    /// </summary>
    /// <param name="obj"> An objet to reduce </param>
    public static DMISUnitVector3D ReduceToDMISUnitVector3D( object obj )
    {
      // Throws when the object is neither a vector, a line nor a plane, and also when it is null.
      if ( obj is DMISUnitVector3D )  { return obj as DMISUnitVector3D; }
      if ( obj is DMISLine         )  { return ( obj as DMISLine  ).direction; }
      if ( obj is DMISPlane        )  { return ( obj as DMISPlane ).normal; }
      throw new ExceptionDMISGeneral( LS.Lc( "$$    Cannot get vector from " ) + ( obj == null ? null : obj.ToString() ) );
    }

  } // class DOMHelpers

  /// <summary> Class designated to represent a feature that cannot be created. </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class DMISFeatureBroken : DMISFeature
  {
    /// <summary>
    /// Constructor initializes a node and set a provided name to it.
    /// </summary>
    /// <param name="a_supposed_name"> A supposed name of DMIS measure. </param>
    public DMISFeatureBroken ( string a_supposed_name ) : base( a_supposed_name, "" )
    {
    }

    /// <summary>
    /// Zero, so a broken feature never fails a minimum-point check.
    /// </summary>
    public override int        points_minimum         { get { return 0; } }
    public override DMISString feature_dmis_name      { get { return m_dstrDMISName; } }

    protected override List< IDMISExportable > attributes
    {
      get
      {
        return new List<IDMISExportable>()
        {
          m_dstrDMISName,
        };
      }
    }

    /// <summary>
    /// One static name is shared by every broken feature, so they all export the same label.
    /// </summary>
    private static DMISString m_dstrDMISName = new DMISString( "BrokenFeature" );

  } // class DMISFeatureBroken


} // namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
