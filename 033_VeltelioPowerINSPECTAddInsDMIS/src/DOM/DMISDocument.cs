/*
 * Converts a PowerINSPECT sequence exported as XML into a tree of DMIS nodes, writes that tree out
 * as DMIS or BTC text, and can rebuild the tree's items inside a PowerINSPECT document. The XML
 * constructor reads the number formats and counts items for progress. After that, to_dmis walks
 * the top-level sequence items, and create_node_from_xml maps each item type to a node class.
 * Every node goes through add_child, which files it in label dictionaries and keeps the "last"
 * pointers current. On output, to_dms_str wraps long lines, and vivify uses the shared
 * current-group state to decide where each recreated item goes. The datum letter counter, the
 * variable index and the tool-name format are static, so all instances share them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System.IO;
using MSXML2;
using System.Windows.Forms;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;
using PWIMATHBOXLib;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Marking the class ComVisible(false) keeps it out of the COM interface that the assembly
    /// exposes, even though it is public.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class DMISDocument : DMISNode
    {
        /// <summary>
        /// Writes the whole program in DMIS syntax using the system's default ANSI code page,
        /// replacing any existing file.
        /// </summary>
        public void save(string a_file_name, dmisProgramType dms_type)
        {
            // The file is created or truncated before the type is checked, so a dms_type other
            // than DMIS_IN or DMIS_OUT leaves an empty file behind.
            StreamWriter writer = new StreamWriter(a_file_name, false, Encoding.Default);
            if (dms_type == dmisProgramType.DMIS_IN)
            {
                writer.Write(to_dms_str(dmisProgramType.DMIS_IN));
            }
            else if (dms_type == dmisProgramType.DMIS_OUT)
            {
                writer.Write(to_dms_str(dmisProgramType.DMIS_OUT));
            }
            writer.Close();
        }
        /// <summary>
        /// Works like save, but writes the BTC text from to_btc_str instead of the DMIS text.
        /// </summary>
        public void save_btc(string a_file_name, dmisProgramType dms_type)
        {
            StreamWriter writer = new StreamWriter(a_file_name, false, Encoding.Default);
            if (dms_type == dmisProgramType.DMIS_IN)
            {
                writer.Write(to_btc_str(dmisProgramType.DMIS_IN));
            }
            else if (dms_type == dmisProgramType.DMIS_OUT)
            {
                writer.Write(to_btc_str(dmisProgramType.DMIS_OUT));
            }
            writer.Close();
        }
        /// <summary>
        /// Puts a_new_feat in the position of the feature registered under a_feat_label, both in
        /// the child list and in the label dictionary. It returns false and changes nothing if the
        /// label is unknown or that feature is no longer among the children.
        /// </summary>
        public bool replace_feature(String a_feat_label, DMISFeature a_new_feat)
        {
            if (!this.features.ContainsKey(a_feat_label))
            {
                return false;
            }
            // The dictionary and the child list are kept separately, so the old feature is looked
            // up by reference to find its position; this keeps the output order unchanged.
            int nIndex = this.children.IndexOf(this.features[a_feat_label]);

            if (nIndex == -1)
            {
                return false;
            }
            // The new feature must point back at this document, just as add_child would set it,
            // because the formatters and the dictionaries are reached through that link.
            a_new_feat.document = this;
            this.children[nIndex] = a_new_feat;
            // The entry stays under the old label key even if the new feature's own label_name
            // differs. It is also made feature_last, even when it replaces an earlier feature.
            this.features[a_feat_label] = a_new_feat;
            m_feature_last = a_new_feat;
            return true;
        }

        #region Getters for circular links
        /// <summary>
        /// These formatters set the number of digits used when values are written: one for angles,
        /// one for lengths and one for unitless values. Child nodes reach them through their
        /// document link.
        /// </summary>
        public DMISFormatter formatter_angle
        {
            get { return m_formatter_angle; }
        }
        public DMISFormatter formatter_length
        {
            get { return m_formatter_length; }
        }
        public DMISFormatter formatter_neutral
        {
            get { return m_formatter_neutral; }
        }
        #endregion

        #region Accessors for features
        //Accessor to features collected by label name
        private Dictionary<String, DMISFeature> m_features
                            = new Dictionary<string, DMISFeature>();
        /// <summary>
        /// Holds features keyed by label_name. It is filled by add_child and updated by
        /// replace_feature, so adding two features with the same label throws.
        /// </summary>
        public Dictionary<String, DMISFeature> features
        {
            get { return m_features; }
        }
        //Accessor to last added feature
        public DMISFeature feature_last
        {
            get { return m_feature_last; }
        }
        #endregion

        #region Accessors for datums
        /// <summary>
        /// Datum definitions and datum setups are kept in separate dictionaries, each keyed by
        /// label name and filled only through add_child.
        /// </summary>
        private Dictionary<string, DMISDatumDefinition> m_dat_defs
                            = new Dictionary<string, DMISDatumDefinition>();
        private Dictionary<string, DMISDatumSetup> m_dat_sets
                            = new Dictionary<string, DMISDatumSetup>();
        public Dictionary<string, DMISDatumDefinition> dat_defs
        {
            get { return m_dat_defs; }
        }
        public Dictionary<string, DMISDatumSetup> dat_sets
        {
            get { return m_dat_sets; }
        }
        #endregion

        #region Accessors for translations
        private Dictionary<string, DMISTranslation> m_translations
                            = new Dictionary<string, DMISTranslation>();
        public Dictionary<string, DMISTranslation> translations
        {
            get { return m_translations; }
        }
        #endregion
        #region Accessors for alignments
        private Dictionary<string, DMISAlignment> m_saved_alignments
                            = new Dictionary<string, DMISAlignment>();
        public Dictionary<string, DMISAlignment> saved_alignments
        {
            get { return m_saved_alignments; }
        }
        #endregion

        #region Accessor for GD&T nodes
        private Dictionary<string, DMISGDTNode> m_gdt_items
                            = new Dictionary<string, DMISGDTNode>();
        public Dictionary<string, DMISGDTNode> gdt_items
        {
            get { return m_gdt_items; }
        }
        #endregion
        #region Accesors for Silent DMIS finalizing
        /// <summary>
        /// Updated by add_child every time a translation is added, so it always refers to the most
        /// recent one in insertion order.
        /// </summary>
        private DMISTranslation m_translation_last;
        public DMISTranslation translation_last
        {
            get { return m_translation_last; }
        }
        /// <summary>
        /// Updated by add_child for every datum setup, so the last one added wins.
        /// </summary>
        private DMISDatumSetup m_dat_set_last;
        public DMISDatumSetup dat_set_last
        {
            get { return m_dat_set_last; }
        }
        /// <summary>
        /// Unlike the other "last" pointers, this one is not set by add_child; other code assigns
        /// it through the setter.
        /// </summary>
        private DMISAlignment m_alignment_used_last;
        public DMISAlignment alignment_used_last
        {
            get { return m_alignment_used_last; }
            set { m_alignment_used_last = value; }
        }
        // if there is only one alignment in whole DMIS, we can always name it as it was
        private DMISAlignment m_first_alignment;
        public DMISAlignment first_alignment
        {
            get { return m_first_alignment; }
            set { m_first_alignment = value; }
        }
        #endregion

        #region Member variables
        /// <summary>
        /// Each instance owns its own formatters. The default constructor uses 3 digits for all of
        /// them, and the XML constructor takes the digit counts from attributes on the root
        /// element.
        /// </summary>
        private DMISFormatter m_formatter_angle;
        private DMISFormatter m_formatter_length;
        private DMISFormatter m_formatter_neutral;
        private DMISFeature m_feature_last;
        private System.Xml.XmlDocument m_xmlDocument;
        #endregion

        #region Member variables - BTC

        /// <summary>
        /// Copied from the options in the XML constructor. It stays at the enum default when the
        /// parameterless constructor is used.
        /// </summary>
        public dmisFlavourType m_flavour;
        #endregion

        #region Member variables - Alignment
        // this one will appended to /PROBE points during recall.
        // points are created in PI coordinate system, but path needs to be aligned with reference.
        public Coord3D       m_alignment_point;
        #endregion

        #region Silent DMIS points formatting
        /// <summary>
        /// These fields are static, so every document shares the last values assigned by any XML
        /// constructor.
        /// </summary>
        public static Boolean m_enable_tool_name_formatting;
        public static String  m_tool_name_format;
        #endregion

        #region MakeReport
        /// <summary>
        /// to_dmis resets this to false at the start of every conversion.
        /// </summary>
        private Boolean m_compare_state;
        private string m_path;
        public Boolean compare_state
        {
            get { return m_compare_state; }
            set { m_compare_state = value; }
        }
        public string path
        {
            get { return m_path; }
            set { m_path = value; }
        }
        #endregion

        #region Extra BTC atributes
        /// <summary>
        /// These are the two attributes written after the DMISMN tag. They stay null until to_dmis
        /// or generate_btc_nodes creates them, so reading module_id or version before then throws.
        /// </summary>
        private DMISString       m_module_id_attr;
        private DMISStringSimple m_version_attr;
        #endregion
        #region Accessors
        /// <summary>
        /// Creates an empty document with no XML source and no units. Because to_dmis reads
        /// m_xmlDocument, only generate_btc_nodes and direct add_child calls can fill a document
        /// built this way.
        /// </summary>
        public DMISDocument()
            {
                document = this;
                m_xmlDocument = null;
                m_approx_number_of_items = 0;
                m_formatter_neutral = new DMISFormatter(3);
                m_formatter_length = new DMISFormatter(3);
                m_formatter_angle = new DMISFormatter(3);
            }
        /// <summary>
        /// Reads the number formats and the item count from the PowerINSPECT XML. The root element
        /// must have the three digit-count attributes and a SequenceItems child; otherwise
        /// int.Parse or the loop below throws. The items themselves are turned into nodes later, by
        /// to_dmis.
        /// </summary>
        public DMISDocument(System.Xml.XmlDocument a_xml_document, Options a_options)
            {
                document = this;
                //This is added to avoid using formatter_length before any datum is declared
                m_formatter_neutral = new DMISFormatter(int.Parse(a_xml_document.DocumentElement.GetAttribute("NumberOfDigitsNeutral")));
                // int.Parse throws a FormatException if the attribute is not a whole number, so
                // the constructor fails rather than falling back to a default precision.
                m_formatter_length = new DMISFormatter(int.Parse(a_xml_document.DocumentElement.GetAttribute("NumberOfDigits")));
                m_formatter_angle = new DMISFormatter(int.Parse(a_xml_document.DocumentElement.GetAttribute("NumberOfDigitsAngle")));

                m_xmlDocument = a_xml_document;
                m_approx_number_of_items = 0;
                //Count the items, so it is possible to calculate percentage of the work done
                System.Xml.XmlNode xmlSequences = a_xml_document.DocumentElement.SelectSingleNode("SequenceItems");

                // Adds the children of each top-level item's own SequenceItems element, one level
                // deep only. For example, 3 top-level items where one group holds 4 children give
                // 4 here plus 3 below, which is 7.
                foreach (System.Xml.XmlNode xml_node in xmlSequences.ChildNodes)
                {
                    System.Xml.XmlNode xml_sequences_ssub = xml_node.SelectSingleNode("SequenceItems");
                    if (xml_sequences_ssub != null)
                    {//have to check because it doesn't have to exist - inspection group always, general surface optional, ...
                        if (xml_sequences_ssub.ChildNodes != null)
                        {
                            m_approx_number_of_items += xml_sequences_ssub.ChildNodes.Count;
                        }
                    }
                }//For now just count childs

                // to_dmis ticks once per top-level node and once per geometric-group child, so
                // this total only approximately matches the number of ticks; that is why it is
                // named approx.
                m_approx_number_of_items += xmlSequences.ChildNodes.Count;

                m_flavour = a_options.Flavour;

                // Because these fields are static, constructing a second document changes the
                // tool-name formatting for the first one as well.
                m_enable_tool_name_formatting = a_options.enable_tool_formatting;
                m_tool_name_format = a_options.tool_name_format;

            }
        /// <summary>
        /// Takes the text built by the base node and re-emits it line by line, wrapping any line
        /// longer than DMISConst.max_line_length. Each line is measured with its trailing CRLF
        /// included. Only text that ends with a CRLF is copied into the result.
        /// </summary>
        public override string to_dms_str(dmisProgramType dmsType)
        {
            String sRetval = base.to_dms_str(dmsType);
            string sFormatedText = "";
            int index = 0;
            int nextIndex = 0;
            bool first = true;

            // index marks the start of the current line, and nextIndex, after being moved past the
            // CRLF, marks the start of the next one. The loop stops when no further CRLF is found.
            while ((nextIndex = sRetval.IndexOf("\r\n", index)) > 0)
            {
                nextIndex += "\r\n".Length;
                string line = sRetval.Substring(index, nextIndex - index);
                // The first line is never wrapped, whatever its length; this is the line that
                // carries the DMISMN header.
                if (line.Length > DMISConst.max_line_length && !first)
                {
                    char delimiter;
                    int pos;
                    string prefix;
                    string postfix;
                    // A comment line, which starts with $$, is broken at spaces, and every
                    // continuation piece gets $$ in front so it is still a comment. The search
                    // point leaves room for that prefix, the CRLF and one spare character.
                    if (line.IndexOf("$$") == 0)
                    {
                        delimiter = ' ';
                        // With a limit of 80, for example, pos is 80 - 2 - 2 - 1 = 75.
                        pos = DMISConst.max_line_length - "\r\n".Length - "$$".Length - 1;
                        prefix = "$$";
                        postfix = "";
                    }
                    else
                    {
                        // A statement line is broken after a comma, and each piece except the last
                        // ends with the "$" continuation mark. With a limit of 80, pos is 80 - 1 -
                        // 2 - 1 = 76, so a piece cut after a comma at index 70 is 71 + 1 + 2 = 74
                        // characters long.
                        delimiter = ',';
                        pos = DMISConst.max_line_length - "$".Length - "\r\n".Length - 1;
                        prefix = ""; ;
                        postfix = "$";
                    }

                    int piece_start = 0;
                    bool first_piece = true;
                    // Keeps cutting pieces while the remaining text, including its CRLF, is still
                    // longer than the limit. The part that remains after the loop is appended as
                    // the final piece.
                    while (line.Length - piece_start > DMISConst.max_line_length)
                    {
                        // The search runs backwards from piece_start + pos, and the +1 keeps the
                        // delimiter at the end of the current piece. For example, a comma at index
                        // 70 makes the next piece start at 71.
                        int index_next = line.LastIndexOf(delimiter, piece_start + pos) + 1;
                        // LastIndexOf returns -1 when no delimiter is found, and the +1 turns that
                        // into 0; a delimiter before piece_start belongs to the piece already written.
                        if (index_next <= piece_start)//no mark/comma in this piece -> force the line to split
                            index_next = piece_start + pos - 5;
                        string item = line.Substring(piece_start, index_next - piece_start);
                        item += postfix + "\r\n";
                        // The first piece already carries the line's own leading $$ or statement
                        // text, so only the following pieces get the prefix.
                        if (first_piece)
                        {
                            sFormatedText += item;
                            first_piece = false;
                        }
                        else
                        {
                            sFormatedText += prefix + item;
                        }
                        piece_start = index_next;
                    }//the rest of the line
                    // The remainder still contains the original CRLF, so no line break is added
                    // here. For statement lines the prefix is empty.
                    sFormatedText += prefix + line.Substring(piece_start);

                }
                else sFormatedText += line;
                first = false;
                index = nextIndex;
            }
            return sFormatedText;
        }

        int m_approx_number_of_items;
        public int approx_number_of_items
        {
            get { return m_approx_number_of_items; }
        }

        /// <summary>
        /// Recreates in a_doc every child that implements IPIRecreatable, in child order; other
        /// children are skipped. Returns false only when a_doc is null. The document units are
        /// applied first, so the recreated items are interpreted in the right units.
        /// </summary>
        public bool vivify(IPIDocument a_doc)
        {
            if (a_doc == null)
                return false;
            set_document_units(a_doc);
            // The order of iteration matters, because get_appropriate_group_for_item keeps the
            // current group between calls. Consecutive ordinary items therefore end up in the same
            // inspection group.
            foreach (IDMISExportable child in this.children)
            {
                if ((child as IPIRecreatable) == null)
                    continue;
                IPIRecreatable pi_recreatable = (IPIRecreatable)child;
                ISequenceGroup appropriate_group = get_appropriate_group_for_item(a_doc, pi_recreatable);
                // A null group means the item belongs at the top level, so the document's own
                // sequence list is used as the container.
                if (appropriate_group == null)
                {
                    pi_recreatable.vivify(a_doc, appropriate_group, a_doc.SequenceItems);
                }
                else
                {
                    pi_recreatable.vivify(a_doc, appropriate_group, appropriate_group.SequenceItems);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the DMIS units onto the PowerINSPECT document. It does nothing if either the
        /// document or the units are missing.
        /// </summary>
        void set_document_units(IPIDocument doc)
        {
            if (doc == null)
                return;
            if (this.units == null)
                return;
            // Any distance unit other than INCH is treated as millimetres.
            switch (this.units.distance_units)
            {
                case dmisDistanceUnits.MM:
                    doc.Units = PWI_Units.PWI_UNITS_MM;
                    break;
                case dmisDistanceUnits.INCH:
                    doc.Units = PWI_Units.PWI_UNITS_INCH;
                    break;
                default:
                    doc.Units = PWI_Units.PWI_UNITS_MM;
                    break;
            }
            // Only ANGDEC selects decimal angles; ANGDMS and any other value show degrees with
            // minutes.
            switch (this.units.angle_units)
            {
                case dmisAngleUnits.ANGDEC:
                    doc.ShowAnglesWithMinutes = false;
                    break;
                case dmisAngleUnits.ANGDMS:
                    doc.ShowAnglesWithMinutes = true;
                    break;
                default:
                    doc.ShowAnglesWithMinutes = true;
                    break;
            }
        }

        /// <summary>
        /// The group that ordinary items are currently being added to during vivify. It is created
        /// lazily and cleared by alignments and recalls.
        /// </summary>
        ISequenceGroup m_current_sequence_group;
        /// <summary>
        /// Alignments and recalls stay at the top level and end the current group. General surfaces
        /// and section groups always open a new group of their own. Every other item joins the
        /// current inspection group, or starts one if needed.
        /// </summary>
        ISequenceGroup get_appropriate_group_for_item(IPIDocument a_pi_doc, IPIRecreatable a_item)
        {
            if (a_item is DMISAlignmentGeom || a_item is DMISRecall)
            {
                reset_sequence_group();
                return null;
            }
            else if (a_item is DMISGeneralSurface)
            {
                return create_group_of_type(a_pi_doc, PWI_GroupType.PWI_GROUP_GENERALSURFACE, a_item);
            }
            else if (a_item is DMISSectionGroup)
            {
                return create_group_of_type(a_pi_doc, PWI_GroupType.PWI_GROUP_SECTIONGROUP, a_item);
            }
            return get_or_create_group_of_type(a_pi_doc, PWI_GroupType.PWI_GROUP_INSPECTION, a_item);
        }

        /// <summary>
        /// Reuses the current group only if its PowerINSPECT item type matches the requested group
        /// type. For example, after a general-surface group, the next ordinary item opens a new
        /// inspection group.
        /// </summary>
        ISequenceGroup get_or_create_group_of_type(IPIDocument a_pi_doc, PWI_GroupType a_group_type, IPIRecreatable a_item)
        {
            PWI_EntityItemType some_group_type = TypeMapper.pi_group_to_entity_type(a_group_type);
            if (m_current_sequence_group != null && m_current_sequence_group.ItemType == some_group_type)
            {
                return m_current_sequence_group;
            }
            else
            {
                return create_group_of_type(a_pi_doc, a_group_type, a_item);
            }
        }

        /// <summary>
        /// Adds a new group of the requested type at the top level of the PowerINSPECT document and
        /// makes it the current group.
        /// </summary>
        ISequenceGroup create_group_of_type(IPIDocument a_pi_doc, PWI_GroupType a_group_type, IPIRecreatable a_item)
        {
            // A comparer stays at the top level; no group is created and the current group is left
            // unchanged.
            if(a_item is DMISComparer)
            {
                return null;
            }
            ISequenceGroup pi_seq_group = a_pi_doc.SequenceItems.AddGroup(a_group_type);
            m_current_sequence_group = pi_seq_group;
            return m_current_sequence_group;
        }

        void reset_sequence_group()
        {
            m_current_sequence_group = null;
        }

        /// <summary>
        /// Sets the node's document link, then files the node in the dictionary that matches its
        /// type before appending it as a child. Dictionary.Add throws on a duplicate label, and in
        /// that case the node is not added to the children.
        /// </summary>
        public override int add_child(DMISNode a_node)
        {
            a_node.document = this;
            if (a_node is DMISFeature)
            {
                // The type checks run in order and stop at the first match, so a node is filed in
                // only one dictionary.
                features.Add((a_node as DMISFeature).label_name, a_node as DMISFeature);
                m_feature_last = a_node as DMISFeature;
            }
            else if (a_node is DMISDatumDefinition)
            {
                dat_defs.Add((a_node as DMISDatumDefinition).label_name, a_node as DMISDatumDefinition);
            }
            else if (a_node is DMISDatumSetup)
            {
                dat_sets.Add((a_node as DMISDatumSetup).label_name, a_node as DMISDatumSetup);
                m_dat_set_last = a_node as DMISDatumSetup;
            }
            else if (a_node is DMISTranslation)
            {
                translations.Add((a_node as DMISTranslation).label_name, a_node as DMISTranslation);
                m_translation_last = a_node as DMISTranslation;
            }
            else if (a_node is DMISAlignment)
            {
                saved_alignments.Add((a_node as DMISAlignment).label_name, a_node as DMISAlignment);
                // Only the first alignment ever added is kept here; later alignments do not
                // replace it.
                if (first_alignment == null)
                {
                    first_alignment = a_node as DMISAlignment;
                }
            }
            else if (a_node is DMISGDTNode)
            {
                gdt_items.Add((a_node as DMISGDTNode).label_name, a_node as DMISGDTNode);
            }
            // Nodes that match none of the types above are only appended as children.
            return base.add_child(a_node);
        }

        /// <summary>
        /// Replaces every child with a fixed list of BTC settings. Each output type gets a path
        /// built from m_path, and each output type that can be switched has a flag. Because the
        /// order in which children are added is the output order, changing the sequence here
        /// changes the file that is written.
        /// </summary>
        public void generate_btc_nodes()
        {
            remove_all_children();
            XMLCreationContext someXmlContext = new XMLCreationContext(this);
            // m_path should be set through the path property before this call, because every path
            // node is built from it.
            DMISBTCPath p = new DMISBTCPath(someXmlContext, m_path, "input", dmisBTCOutputType.DMI);
            add_child(p);
            DMISBTCStatement st = new DMISBTCStatement(someXmlContext, "dooutput", "1");
            add_child(st);
            p = new DMISBTCPath(someXmlContext, m_path, "output", dmisBTCOutputType.OUT);
            add_child(p);
            st = new DMISBTCStatement(someXmlContext, "doreport", "1");
            add_child(st);
            p = new DMISBTCPath(someXmlContext, m_path, "report", dmisBTCOutputType.RES);
            add_child(p);
            p = new DMISBTCPath(someXmlContext, m_path, "actual", dmisBTCOutputType.ACT);
            add_child(p);
            p = new DMISBTCPath(someXmlContext, m_path, "listing", dmisBTCOutputType.tmp);
            add_child(p);
            st = new DMISBTCStatement(someXmlContext, "doXML", "0");
            add_child(st);
            p = new DMISBTCPath(someXmlContext, m_path, "XML", dmisBTCOutputType.XML);
            add_child(p);
            st = new DMISBTCStatement(someXmlContext, "doAIMS", "0");
            add_child(st);
            p = new DMISBTCPath(someXmlContext, m_path, "AIMS", dmisBTCOutputType.tdf);
            add_child(p);
            st = new DMISBTCStatement(someXmlContext, "doDTA", "0");
            add_child(st);
            p = new DMISBTCPath(someXmlContext, m_path, "DTA", dmisBTCOutputType.DTA);
            add_child(p);
            st = new DMISBTCStatement(someXmlContext, "doQDAS", "0");
            add_child(st);
            p = new DMISBTCPath(someXmlContext, m_path, "QDAS", dmisBTCOutputType.dfq);
            add_child(p);
            st = new DMISBTCStatement(someXmlContext, "cmmonline", "1");
            add_child(st);
            st = new DMISBTCStatement(someXmlContext, "startcmmmanual", "0");
            add_child(st);
            st = new DMISBTCStatement(someXmlContext, "inspectnew", "1");
            add_child(st);
            st = new DMISBTCStatement(someXmlContext, "repeat", "0");
            add_child(st);
            st = new DMISBTCStatement(someXmlContext, "comparatorstate", "\"Measure\"");
            add_child(st);
            st = new DMISBTCStatement(someXmlContext, "statusmessagetype", "3");
            add_child(st);

            // The header attributes are reset to empty values, which are then written after the
            // DMISMN tag.
            m_module_id_attr = new DMISString("");
            m_version_attr = new DMISStringSimple("");
        }

        #endregion
        #region SILENT DMIS dumping
        /// <summary>
        /// Builds the DMIS node tree from the XML given to the constructor, so this needs the XML
        /// constructor. It returns OK unless at least one item became a DMISNonSupported node, in
        /// which case the result stays SOME_ELEMENTS_SKIPPED.
        /// </summary>
        public dmisConversionResultIN to_dmis(XMLCreationContext xml_context,
                                              dmisProgramType     dms_type)
        {
            this.compare_state= false;

            dmisConversionResultIN conversion_result = dmisConversionResultIN.OK;
            // These counters are static, so resetting them here restarts datum letters at A and
            // variable numbering at 1 for every conversion, across all instances.
            m_variable_index = 1;
            m_datum_index = 1;
            // The module ID comes from the item name on the root element, and the version
            // attribute is fixed at 04.0.
            ParserElementWithName iRootElement = new ParserElementWithName(m_xmlDocument.FirstChild);
            m_module_id_attr = new DMISString(iRootElement.ItemName);
            m_version_attr = new DMISStringSimple("04.0");
            m_units = new DMISDocumentUnits(m_xmlDocument.FirstChild);
            // The units node is added before any item, so the units statement comes first in the
            // program body.
            add_child(m_units);
            foreach (System.Xml.XmlNode xml_node in m_xmlDocument.DocumentElement.SelectSingleNode("SequenceItems").ChildNodes)
            {
                switch (xml_node.LocalName)
                {
                    case "SequenceItem":
                        {
                            // At the top level, only probe-path sequence items are converted; any
                            // other plain sequence item is skipped, though it still counts toward
                            // the progress ticks.
                            if (new ParserSequenceItem(xml_node).ItemType == PWI_EntityItemType.PWI_ENT_ProbePath)
                            {
                                xml_context.xml_node = xml_node;
                                add_child(forward_with_error_control(create_node_from_xml(xml_context, dms_type), ref conversion_result));
                            }
                            break;
                        }

                    // The group becomes a comment node, followed by its own children at the same
                    // level. Each child ticks the progress once, in addition to the tick for the
                    // group itself.
                    case "GeometricGroup":
                        {
                            xml_context.xml_node = xml_node;
                            add_child(forward_with_error_control(create_node_from_xml(xml_context, dms_type), ref conversion_result));
                            // xml_context.xml_node has to be reassigned before each
                            // create_node_from_xml call, because the shared context is how that
                            // call knows which XML element to read.
                            foreach (System.Xml.XmlNode xml_node_geom in xml_node.SelectSingleNode("SequenceItems").ChildNodes)
                            {
                                xml_context.xml_node = xml_node_geom;
                                DMISNode d_node = forward_with_error_control(create_node_from_xml(xml_context, dms_type), ref conversion_result);
                                add_child(d_node);
                                progress_tick();
                            }
                            break;
                        }
                    // Only the group node is created here; its children are not walked in this
                    // method.
                    case "InspectionGroup":
                    case "SectionGroup":
                        xml_context.xml_node = xml_node;
                        add_child(forward_with_error_control(create_node_from_xml(xml_context, dms_type), ref conversion_result));
                        break;
                    case "AlignmentItem":
                        {
                            xml_context.xml_node = xml_node;
                            add_child(forward_with_error_control(create_node_from_xml(xml_context, dms_type), ref conversion_result));
                            break;
                        }
                }
                // Every top-level node ticks once, including nodes whose name matches no case.
                progress_tick();
            }
            return conversion_result;
        }
        /// <summary>
        /// Adds declarations for three variables named MasterName, MasterCount and MasterInstance,
        /// and assigns the document path to MasterName.
        /// </summary>
        private void add_heading()
        {
            DMISDeclare declareName =  new DMISDeclare("MasterName", dmisDeclareType.CHAR);
            DMISDeclare declareCount =  new DMISDeclare("MasterCount", dmisDeclareType.INTGR);
            DMISDeclare declareInstance =  new DMISDeclare("MasterInstance", dmisDeclareType.CHAR);
            DMISAssign  assignName   =  new DMISAssign("MasterName", dmisAssignType.ASSIGN, this.path);

            this.add_child(declareName);
            this.add_child(declareCount);
            this.add_child(declareInstance);
            this.add_child(assignName);
        }
        /// <summary>
        /// Returns the zero-based position of the first child of type T, or -1 if no child has that
        /// type.
        /// </summary>
        public int find_first<T>() where T : DMISNode
        {
            int i=0;
            foreach (IDMISExportable child in children)
            {
                if (child as T != null)
                    return i;
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Passes the node through unchanged. It marks the conversion as partial when the node is a
        /// DMISNonSupported placeholder and never resets the result back to OK.
        /// </summary>
        private DMISNode forward_with_error_control(DMISNode a_node, ref dmisConversionResultIN a_conversion_result)
        {
            if (a_node as DMISNonSupported != null)
            {
                a_conversion_result = dmisConversionResultIN.SOME_ELEMENTS_SKIPPED;
            }
            return a_node;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Creates units only if none exist yet and returns false otherwise. The new units object
        /// is not added as a child here.
        /// </summary>
        public Boolean create_new_document_units(dmisDistanceUnits distance_units)
        {
            if (m_units != null)
                return false;
            m_units = new DMISDocumentUnits(distance_units);
            return true;
        }
        /// <summary>
        /// Maps the PowerINSPECT item type of the current context node to a DMIS node class.
        /// Failures never escape: construction errors, other exceptions and unmapped types all come
        /// back as a DMISNonSupported node that carries the item's name and ID.
        /// </summary>
        private DMISNode create_node_from_xml(XMLCreationContext a_context,
                                              dmisProgramType     dms_type)
        {
            DMISNode retVal = null;
            ParserSequenceItem iSeqItem = new ParserSequenceItem(a_context.xml_node);
            string item_name = iSeqItem.ItemName;
            string item_id = iSeqItem.ItemID;
            PWI_EntityItemType item_type = iSeqItem.ItemType;
            // This is the message given to the plane constructions below that cannot be converted;
            // they are written as general-surface nodes with this text.
            String some_message = LS.Lc("  The item is not supported yet, sorry.");
            #region Creation
            try
            {
                switch (item_type)
                {
                    #region Inspections
                    // A geometric group becomes only a comment that names the group. to_dmis adds
                    // its children separately.
                    case PWI_EntityItemType.PWI_ENT_GeomGroup:
                        retVal = new DMISComment("\r\n", " ", LS.Lc("Geometric Group: ") + item_name + ", " + item_id, " ");
                        break;
                    case PWI_EntityItemType.PWI_ENT_GeneralSurface:
                    case PWI_EntityItemType.PWI_ENT_UncoveredLine:
                    case PWI_EntityItemType.PWI_ENT_EdgeGroup:
                        retVal = new DMISGeneralSurface(a_context, item_name, item_id, LS.Lc("  Now contains only probe path if it exists"));
                        break;
                    case PWI_EntityItemType.PWI_ENT_SectionGroup:
                    case PWI_EntityItemType.PWI_ENT_CrossSectionGroup:
                        // A blank-line comment is appended directly, so it lands in the children
                        // just before the section group returned here.
                        this.add_child(new DMISComment("\r\n"));
                        retVal = new DMISSectionGroup(a_context, item_name, item_id, LS.Lc("  Now contains only probe path if it exists"));
                        break;//inspection geometry
                    #endregion
                    #region Alignments
                    case PWI_EntityItemType.PWI_ENT_Alignment:
                        retVal = new DMISAlignmentGeom(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_AlignByCenter:
                        retVal = new DMISAlignmentBestFitFromPoints(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_AlignFreeForm:
                        retVal = new DMISAlignmentFreeFormFit(a_context, item_name, item_id);
                        break;
                    #endregion
                    #region Constructions
                    // plane
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedPnts:
                        retVal = new DMISPlaneProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneByBisPlanes:
                        retVal = new DMISPlaneBissector(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedParPlane:
                        retVal = new DMISParallelPlaneProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedParPntPlane:
                        retVal = new DMISPlaneParallelThroughRefPoint(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedParalCylLin:
                        retVal = new DMISPlanePointVector(a_context, item_name, item_id);
                        break;
                        #region Not implemented cases
                    // Planes built from a cylinder or a cone are not converted. A general-surface
                    // node carrying the "not supported" message keeps their place in the output.
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedCyl:
                        retVal = new DMISGeneralSurface(a_context,
                                                        item_name,
                                                        item_id,
                                                        some_message);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPlaneProbedCone:
                        retVal = new DMISGeneralSurface(a_context,
                                                        item_name,
                                                        item_id,
                                                        some_message);
                        break;
                        #endregion
                    // line                                                     
                    case PWI_EntityItemType.PWI_ENT_ConsLineProbedPnts:
                        retVal = new DMISLineProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsLineBy2Pnts:
                        retVal = new DMISLineThroughTwoPoints(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsLineProjectOnPlane:
                        retVal = new DMISLineProjectedOnPlane(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsLineInterOf2Planes:
                        retVal = new DMISLineIntersection2Planes(a_context, item_name, item_id);
                        break;
                    // point                                                    
                    case PWI_EntityItemType.PWI_ENT_ConsPointProbed:
                        retVal = new DMISPointProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPointProjOnLin:
                        retVal = new DMISPointProjectedOnLine(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPointProjOn2Lin:
                        retVal = new DMISPointInter2LinesProjected(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPointProjOnPln:
                        retVal = new DMISPointProjectedOnPlane(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPointProbedMiddle:
                        retVal = new DMISPointMiddle(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPointProjOnPlnLin:
                        retVal = new DMISPointCrossPlaneLine(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ConsPointOfInter3Lin:
                        retVal = new DMISPointInter3Lines3D(a_context, item_name, item_id);
                        break;
                    #endregion
                    #region Measurements
                    // angles
                    case PWI_EntityItemType.PWI_ENT_MeasAngle2Lin:
                        retVal = new DMISMeasuredAngle2Lines(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_MeasAngle2Pln:
                        retVal = new DMISMeasuredAngle2Planes(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_Measure3DAngle:
                        retVal = new DMISMeasured3DAngle2Vectors(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_Measure3DAngle_:
                        retVal = new DMISMeasured3DAnglePlaneLine(a_context, item_name, item_id);
                        break;
                    // distances
                    case PWI_EntityItemType.PWI_ENT_MeasDistPnt2Pnt:
                        retVal = new DMISMeasuredDistance2Points(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_MeasDistPnt2Lin:
                        retVal = new DMISMeasuredDistancePointLine(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_MeasDistPnt2Pln:
                        retVal = new DMISMeasuredDistancePointPlane(a_context, item_name, item_id);
                        break;
                    #endregion
                    #region Probe items
                    case PWI_EntityItemType.PWI_ENT_ProbedSlot:
                        retVal = new DMISSlotProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedRectangle:
                        retVal = new DMISRectangleProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedCircle:
                        retVal = new DMISCircleProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedEllipse:
                        retVal = new DMISEllipseProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedCyl:
                        retVal = new DMISCylinderProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedCone:
                        retVal = new DMISConeProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedSphere:
                        retVal = new DMISSphereProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbedTorus:
                        retVal = new DMISTorusProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_ProbePath:
                        // Probe paths go through a factory method instead of a constructor.
                        retVal = DMISIntermPath.create_from_xml(a_context, item_name, item_id);
                        break;

                    #endregion
                    #region Compunds

                    case PWI_EntityItemType.PWI_ENT_CompoundCircle:
                        retVal = new DMISCompoundCircle(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_CompoundEllipse:
                        retVal = new DMISCompoundEllipseProbed(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_CompoundLine:
                        retVal = new DMISCompoundLine(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_CompoundRectangle:
                        retVal = new DMISCompoundRectangle(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_CompoundSlot:
                        retVal = new DMISCompoundSlot(a_context, item_name, item_id);
                        break;
                    #endregion
                        #region GDT nodes
                    case PWI_EntityItemType.PWI_ENT_Geom_Perp:
                        retVal = new DMISGDTPerpendicular(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_Geom_Para:
                        retVal = new DMISGDTParallel(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_Geom_Angle:
                        retVal = new DMISGDTAngleR(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_GeoTolCir:
                        retVal = new DMISGDTConcentricity(a_context, item_name, item_id);
                        break;
                    case PWI_EntityItemType.PWI_ENT_GeoTolCRO:
                        retVal = new DMISGDTCircularRunout(a_context, item_name, item_id);
                        break;
                        #endregion
                }
            }
            catch (ExceptionCannotCreateDMISNode a_exc)
            {
                // A node constructor that reports it cannot convert the item gives a placeholder
                // whose message comes from that exception.
                retVal = new DMISNonSupported(item_name,
                                              item_id,
                                              a_exc.Message);
            }
            catch (Exception some_exception)
            {
                // Any other exception is turned into $$ comment lines showing the message and the
                // source, so the error appears in the written program instead of stopping the
                // conversion.
                string sReturnString = "$$    " + LS.Lc("Some error inside!!!")+"\r\n$$      " + some_exception.Message
                    +"\r\n$$      " + some_exception.Source;
                retVal = new DMISNonSupported(item_name,
                                              item_id,
                                              sReturnString);
            }
            #endregion
            // An item type with no case above leaves retVal null, and it is reported as not
            // supported in the same way as a failed conversion.
            if (retVal == null)
            {
                retVal = new DMISNonSupported(item_name,
                                              item_id,
                                              LS.Lc("$$    This element is not supported yet"));
            }
            return retVal;
        }
        #endregion
        #region Tag getters
        /// <summary>
        /// The program opens with DMISMN followed by the attributes, and ENDFIL is always written
        /// as the closing tag.
        /// </summary>
        protected override String tag_opening
        {
            get { return "DMISMN"; }
        }
        protected override String tag_closing
        {
            get { return "ENDFIL"; }
        }
        protected override Boolean closing_tag_exists
        {
            get { return true; }
        }
        /// <summary>
        /// The module ID comes first, then the version, which is the order they appear after
        /// DMISMN.
        /// </summary>
        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>()
                    {
                        m_module_id_attr,
                        m_version_attr,
                    };
            }
        }
        #endregion
        #region Public accessors
        /// <summary>
        /// Reading returns the attribute as written in DMIS_IN form, not as raw text. Both the
        /// getter and the setter need the attribute to exist already.
        /// </summary>
        public string module_id
        {
            get { return m_module_id_attr.to_dms_str(dmisProgramType.DMIS_IN); }
            set { m_module_id_attr.SetText(value); }
        }
        public string version
        {
            get { return m_version_attr.to_dms_str(dmisProgramType.DMIS_IN); }
            set { m_version_attr.str = value; }
        }

        /// <summary>
        /// Throws if no units have been created yet, because units is read without a null check.
        /// </summary>
        public dmisDistanceUnits distance_units
        {
            get { return this.units.distance_units; }
        }
        /// <summary>
        /// Returns false when there are no units to change; otherwise only the angle units are
        /// updated.
        /// </summary>
        public Boolean set_angle_units(dmisAngleUnits angle_units)
        {
            if (this.units == null)
                return false;
            this.units.angle_units = angle_units;
            return true;
        }
        private DMISDocumentUnits m_units;
        public DMISDocumentUnits units
        {
            get { return m_units; }
        }
        #endregion
        #region Datum index setter
        /// <summary>
        /// Static counter for datum letters, shared by all documents and reset to 1 by to_dmis.
        /// </summary>
        private static int m_datum_index = 1;
        public static int m_variable_index = 1;
        /// <summary>
        /// Returns the next datum label as letters and then advances the counter. For example, 1
        /// gives A, 26 gives Z, 27 gives AA, 28 gives AB, 52 gives AZ and 53 gives BA.
        /// </summary>
        public static String datum_name()
        {
            String name = String.Empty;
            // Labels are produced up to 676, which gives YZ. After that the method returns an
            // empty name and the counter stops moving.
            if (m_datum_index <= 676)  // true at least for english version
            {
                // A remainder of 0 is mapped to 26 so that multiples of 26 end in Z. For example,
                // 52 gives remainder 26, and (52 - 26) / 26 = 1 makes the first letter A.
                int nBeginRemainder = m_datum_index % 26;
                if (nBeginRemainder == 0)
                    nBeginRemainder = 26;
                // Single-letter labels are used for 1 to 26; from 27 on, a leading letter is
                // added, where 64 + 1 is A.
                if (m_datum_index > 26)
                {
                    name = ((char)((m_datum_index - nBeginRemainder) / 26 + 64)).ToString();
                }
                char ch = (char)(nBeginRemainder + 64);
                name = name + ch.ToString();
                ++m_datum_index;
            }
            return name;
        }
        #endregion

        #region Progress bar
        /// <summary>
        /// Subscribers are combined into one multicast delegate, and each progress tick during
        /// to_dmis calls every subscriber in the order they were added.
        /// </summary>
        public delegate void ProgressDelegate();
        ProgressDelegate m_fProgressDelegates;
        private void progress_tick()
        {
            if (m_fProgressDelegates != null)
                m_fProgressDelegates();
        }
        /// <summary>
        /// Adding the same handler twice makes it run twice on each tick.
        /// </summary>
        public void add_progress_delegate(ProgressDelegate fProgressDelegate)
        {
            m_fProgressDelegates += fProgressDelegate;
        }
        #endregion
    }
}
