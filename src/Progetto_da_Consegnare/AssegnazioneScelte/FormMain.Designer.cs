using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AssegnazioneScelte
{
    partial class FormMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.dgvOut = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCarica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChiudi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOperazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEseguiAssegnazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEsportaCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEsporta2 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOut
            // 
            this.dgvOut.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvOut.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvOut.ColumnHeadersHeight = 45;
            this.dgvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOut.GridColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvOut.Location = new System.Drawing.Point(0, 47);
            this.dgvOut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvOut.Name = "dgvOut";
            this.dgvOut.RowHeadersWidth = 90;
            this.dgvOut.RowTemplate.Height = 33;
            this.dgvOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOut.Size = new System.Drawing.Size(577, 343);
            this.dgvOut.TabIndex = 0;
            this.dgvOut.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOut_CellContentClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Risposte";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.mnuOperazioni});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(577, 47);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCarica,
            this.toolStripMenuItem2,
            this.mnuChiudi});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(70, 41);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // mnuCarica
            // 
            this.mnuCarica.Name = "mnuCarica";
            this.mnuCarica.Size = new System.Drawing.Size(195, 42);
            this.mnuCarica.Text = "Carica";
            this.mnuCarica.Click += new System.EventHandler(this.eventoMenu);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 6);
            // 
            // mnuChiudi
            // 
            this.mnuChiudi.Name = "mnuChiudi";
            this.mnuChiudi.Size = new System.Drawing.Size(195, 42);
            this.mnuChiudi.Text = "Chiudi";
            this.mnuChiudi.Click += new System.EventHandler(this.eventoMenu);
            // 
            // mnuOperazioni
            // 
            this.mnuOperazioni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEseguiAssegnazioni,
            this.mnuEsportaCSV,
            this.mnuEsporta2});
            this.mnuOperazioni.Name = "mnuOperazioni";
            this.mnuOperazioni.Size = new System.Drawing.Size(159, 41);
            this.mnuOperazioni.Text = "Operazioni";
            // 
            // mnuEseguiAssegnazioni
            // 
            this.mnuEseguiAssegnazioni.Name = "mnuEseguiAssegnazioni";
            this.mnuEseguiAssegnazioni.Size = new System.Drawing.Size(469, 42);
            this.mnuEseguiAssegnazioni.Text = "Esegui Asseganzioni";
            this.mnuEseguiAssegnazioni.Click += new System.EventHandler(this.eventoMenu);
            // 
            // mnuEsportaCSV
            // 
            this.mnuEsportaCSV.Name = "mnuEsportaCSV";
            this.mnuEsportaCSV.Size = new System.Drawing.Size(469, 42);
            this.mnuEsportaCSV.Text = "Esporta CSV (Virgola)";
            this.mnuEsportaCSV.Click += new System.EventHandler(this.eventoMenu);
            // 
            // mnuEsporta2
            // 
            this.mnuEsporta2.Name = "mnuEsporta2";
            this.mnuEsporta2.Size = new System.Drawing.Size(469, 42);
            this.mnuEsporta2.Text = "Esporta CSV (Punto E Virgola)";
            this.mnuEsporta2.Click += new System.EventHandler(this.eventoMenu);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(415, 6);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(157, 37);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Random";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(273, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 29);
            this.button1.TabIndex = 5;
            this.button1.Text = "Reset";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(17F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(577, 390);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.dgvOut);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormMain";
            this.Text = "Assegnazione Aziende";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOut)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataGridView dgvOut;
        private OpenFileDialog openFileDialog1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem mnuCarica;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuChiudi;
        private ToolStripMenuItem mnuOperazioni;
        private ToolStripMenuItem mnuEseguiAssegnazioni;
        private ToolStripMenuItem mnuEsportaCSV;
        private ToolStripMenuItem mnuEsporta2;
        private CheckBox checkBox1;
        private Button button1;

    }
}
