/*
 * Exposes the add-in to PowerINSPECT through COM, adds a toolbar button whose click hands this
 * connector to the GUI starter, and copies a document's XML output into a System.Xml document. A
 * static field keeps the most recently constructed connector; the instance property returns it and
 * creates one when none exists. GetXMLDocument moves data from the host document into an MSXML DOM
 * built inside the host, then through a temporary file, then into the caller's XmlDocument.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	using Libraries.AddInsUtils;

	using ErrorHandling;
	using TextProcessingTools;

	using global::PowerINSPECT;

	/// <summary>
	/// The fixed Guid is the COM class identity, and AutoDual exposes the public members through a
	/// dual class interface the host can call.
	/// </summary>
	[ComVisible(true), Guid("F7631681-FACC-4b6f-BA9E-6155350C72A4"), ClassInterface(ClassInterfaceType.AutoDual)]
	public class PIConnector : PIConnectorStdAddinBar
	{
		#region Private_stuff
		private Veltelio.PowerINSPECT.AddIns.DMIS.GUI.Starter m_starter = new Veltelio.PowerINSPECT.AddIns.DMIS.GUI.Starter();
		private static PIConnector m_instance = null;
		#endregion

		#region Public_stuff
		//MARK Public
		public PIConnector()
		{
			// Each construction replaces the shared instance, so instance returns the latest
			// connector.
			m_instance = this;
		}

		~PIConnector()
		{
			m_instance = null;
			this.Dispose(false);
		}

		public static PIConnector instance
		{
			get
			{
				if(null == m_instance)
					m_instance = new PIConnector();
				return m_instance;
			}
		}

		// Copy XML Output from a document to this XMLDocument   
		public bool GetXMLDocument(IPIDocument a_doc, XmlDocument a_xml_output_document)
		{
			string tempFileName = Path.GetTempFileName();
			IApplication app = null;
			// With no document given, the host's active document is used; otherwise the given
			// document's Application creates the COM objects.
			if(null == a_doc)
			{
				app = instance.power_inspect;
				a_doc = app.ActiveDocument;
			}
			else
			{
				app = a_doc.Application;
			}

			if(null == a_doc)
			{
				MessageBox.Show(LS.Lc("Cannot find opened PowerInspect document. \n") +
					LS.Lc("Please make sure that you have at least one PowerInspect document opened and try again."),
					LS.error_c, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}


			MSXML2.DOMDocument xml_document = app.CreateLocalObject("MSXML2.DOMDocument") as MSXML2.DOMDocument;
			if(null == xml_document)
			{
				MessageBox.Show(LS.Lc("Cannot create XML document. \n") +
						LS.Lc("MSXML2 is not installed, please download MSXML2 from Microsoft and install on your computer."),
						LS.error_c, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			// Synchronous loading makes loadXML finish before documentElement is read. The
			// placeholder root gives XMLOutput an element to write into.
			xml_document.async = false;
			xml_document.loadXML("<MyRoot></MyRoot>");
			object main_xml_element = new DispatchWrapper(xml_document.documentElement);
			object active_measure_obj = new DispatchWrapper(a_doc.ActiveMeasure);

			a_doc.XMLOutput(ref main_xml_element, 0, active_measure_obj);
			 
			//Get rid of the wrapping root element that is created here and which we do not need.
			xml_document.documentElement = xml_document.documentElement.firstChild as MSXML2.IXMLDOMElement;

			// The MSXML tree reaches System.Xml by being saved to the temp file and reloaded from
			// it.
			xml_document.save(tempFileName);

			a_xml_output_document.Load(tempFileName);
			File.Delete(tempFileName);

			return true;
		}

		// Functons, called form PowerINSPECT menu
		public void DoExportImport()
		{
			m_starter.DoStuff(this);
		}

		public void CompareOn()
		{
		}

		public void CompareOff()
		{
		}
		#endregion
		#region Interconnections
		// Interconnection with Power INSPECT
		protected override void CreateCommandBarButtons()
		{
			base.AddCommandBarButton(LS.Lc("DMIS Export/Import"), new AddinButtonClickHandler(this.DoExportImport), LS.Lc("DMIS Export/Import"), 0);
		}
		#endregion
	}
}
