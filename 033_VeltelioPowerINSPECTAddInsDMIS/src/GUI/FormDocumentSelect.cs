/*
 * Modal list of the application's open documents, optionally headed by a new-document entry. Each
 * document item keeps its IPIDocument in Tag. The OK button carries DialogResult.OK, so a click
 * closes the form, and selected_document then reads the Tag of the selected item.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PowerINSPECT;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
    public class FormDocumentSelect : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ListView listViewDocuments;
        private System.Windows.Forms.ColumnHeader columnHeaderName;

        public FormDocumentSelect(IApplication a_application, bool a_new_document_support)
        {
            InitializeComponent();
            localize();
            // ListView.Clear also removes the designer's column, which List view does not need to
            // show names.
            listViewDocuments.Clear();
            if (a_new_document_support)
            {
                // This entry has no Tag, so selected_document returns null for it; the import
                // strategy treats that as a request for a new document.
                ListViewItem item_new_document = new ListViewItem(LS.Lc("<New document>"));
                listViewDocuments.Items.Add(item_new_document);
            }
            if (a_application != null)
                foreach (IPIDocument document in a_application.Documents)
                {
                    ListViewItem item = new ListViewItem(document.Name);
                    item.Tag = document;
                    listViewDocuments.Items.Add(item);
                }
        }

        public IPIDocument selected_document
        {
            get
            {
                // MultiSelect is off, so the loop returns the only selected item's document; with
                // no selection, the result is null.
                foreach (object item in listViewDocuments.SelectedItems)
                    return ((ListViewItem)item).Tag as IPIDocument;
                return null;
            }
        }

        void localize()
        {
            buttonOK.Text = LS.Lc("OK");
            Text = LS.Lc("Select PowerInspect document");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.listViewDocuments = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 247);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(91, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // listViewDocuments
            // 
            this.listViewDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDocuments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName});
            this.listViewDocuments.Location = new System.Drawing.Point(0, 1);
            this.listViewDocuments.MultiSelect = false;
            this.listViewDocuments.Name = "listViewDocuments";
            this.listViewDocuments.Size = new System.Drawing.Size(342, 239);
            this.listViewDocuments.TabIndex = 0;
            this.listViewDocuments.UseCompatibleStateImageBehavior = false;
            this.listViewDocuments.View = System.Windows.Forms.View.List;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 300;
            // 
            // FormDocumentSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 276);
            this.Controls.Add(this.listViewDocuments);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "FormDocumentSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select PowerInspect document";
            this.ResumeLayout(false);

        }
    }
}
