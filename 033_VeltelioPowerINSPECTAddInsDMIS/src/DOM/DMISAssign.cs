/*
 * Builds a DMIS assignment statement for one variable. Both constructors store their inputs and
 * then call create, which works out two strings once: the opening text "name = ASSIGN" and, chosen
 * by assignment type, the right-hand expression. attributes wraps that expression for the DMISNode
 * base, and to_dms_str defers to the base.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using PowerINSPECT;
using System.Windows;
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISAssign : DMISNode
    {
        // data members
        private bool m_supported;
        private string m_variable_name;
        private string m_argument1;
        private string m_argument2;
        private dmisAssignType m_type;
        private string m_assignment;
        private string m_opening;

        public bool supported
        {
            get { return m_supported; }
        }
        /// <summary>
        /// In this form m_argument2 stays null; only the CONCATENATE case reads it.
        /// </summary>
        public DMISAssign(string a_variable, dmisAssignType a_type, string a_arg1)
        {
            m_supported = true;

            m_variable_name = a_variable;
            m_argument1 = a_arg1;
            m_argument2 = null;
            m_type = a_type;

            create();
        }
        public DMISAssign(string a_variable, dmisAssignType a_type, string a_arg1, string a_arg2)
        {
            m_supported = true;

            m_variable_name = a_variable;
            m_argument1 = a_arg1;
            m_argument2 = a_arg2;
            m_type = a_type;

            create();
        }
        protected override string tag_opening
        {
            get { return m_opening; }
        }
        /// <summary>
        /// Example: variable V1, type ASSIGN and argument abc give the opening "V1 = ASSIGN" and
        /// the expression 'abc'.
        /// </summary>
        protected void create()
        {
            m_opening = m_variable_name;
            m_opening += " = ";
            m_opening += "ASSIGN";

            switch (m_type)
            {

                case dmisAssignType.ASSIGN:
                    m_assignment = "'";
                    m_assignment += m_argument1;
                    m_assignment += "'";
                    break;

                // With arguments A and B this yields CONCAT(A,B,'.mst'); the arguments go in as
                // given, without the quotes that the ASSIGN case adds.
                case dmisAssignType.CONCATENATE:
                    m_assignment = "CONCAT(";
                    m_assignment += m_argument1;
                    m_assignment += ",";
                    m_assignment += m_argument2;
                    m_assignment += ",'.";
                    m_assignment += "MST".ToLower();
                    m_assignment += "')";
                    break;
                // Ignores both arguments and adds one to the variable itself, so V1 gives V1 + 1.
                // A type that matches no case leaves m_assignment null.
                case dmisAssignType.INCREMENT:
                    m_assignment = m_variable_name + " + 1";
                    break;
            }
        }
        protected override List<IDMISExportable> attributes
        {
            get
            {
                // A new list is built on every read and holds only the expression that create
                // worked out.
                List<IDMISExportable> attributes = new List<IDMISExportable>()
                    {
                        new DMISStringSimple(m_assignment)

                    };
                return attributes;
            }
        }
        public override string to_dms_str(dmisProgramType dsmType)
        {
            return ( base.to_dms_str(dsmType) );
        }

    }
}
