/*
 * COM-visible settings for one add-in run: action, flavour, target file, tool-name formatting flag
 * and format string. UIOptions builds it from the dialog, Starter dispatches on Action and
 * Filename, and DMISConverter.ExportDMIS overwrites Flavour.
 */
using System;
using System.Runtime.InteropServices;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
	[ComVisible(true), Guid("435E6938-3C77-46e8-9BFB-720FC26E2D19"), ClassInterface(ClassInterfaceType.AutoDual)]
	public sealed class Options
	{
		private ACTION m_action;
		private dmisFlavourType m_flavour;
		private string m_file_name;
		private bool m_enable_tool_name_formatting;
		private string m_tool_name_format; /// строка используется для форматирования имён инструментов

		/// <summary>
		/// This constructor lets COM clients create the object; it leaves strings null, the flag
		/// false, and Action and Flavour at their enums' zero values.
		/// </summary>
		public Options()
		{ }

		public Options(ACTION a_action, string a_file_name, dmisFlavourType a_flavour,
			bool enable_tool_name_formatting, string tool_name_format)
		{
			m_action = a_action;
			m_file_name = a_file_name;
			m_flavour = a_flavour;
			m_enable_tool_name_formatting = enable_tool_name_formatting;
			m_tool_name_format = tool_name_format;
		}

		/// <summary>
		/// Action and Filename can be set only through the constructor.
		/// </summary>
		public ACTION Action 
		{
			get {return m_action;}
		}

		public dmisFlavourType Flavour
		{	
			get {return m_flavour;}
			set { m_flavour = value; }
		}
		public string Filename
		{	
			get {return m_file_name;}
		}

		public bool enable_tool_formatting 
		{
			get { return m_enable_tool_name_formatting; }
			set { m_enable_tool_name_formatting = value; }
		}

		public string tool_name_format 
		{
			get { return m_tool_name_format; }
			set { m_tool_name_format = value; }
		}
	}
}
