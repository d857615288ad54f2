using System;
using System.Windows.Forms;

namespace AssegnazioneScelte
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// One instance for the whole form; Carica reuses it and LoadFile replaces its contents.
        /// </summary>
        GestionePreferenze oggetto;
        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            oggetto = new GestionePreferenze();
            // Operations stay disabled until a file is loaded, and export stays disabled until an
            // assignment has run.
            mnuOperazioni.Enabled = false;
            mnuEsportaCSV.Enabled = false;
            mnuEsporta2.Enabled = false;
            InizializzazioneDgv();
        }

        /// <summary>
        /// Gestione degli eventi dei menu della finestra FormMain
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventoMenu(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Dispatch is by control Name, so renaming a menu item in the designer sends its
            // clicks to default.
            switch (item.Name)
            {
                case "mnuChiudi":
                    //chiusura del programma
                    Application.Exit();
                    break;
                case "mnuCarica":
                    //Inizializzazione del data grid view per evitare incomprensioni
                    InizializzazioneDgv();
                    //apertura del file da browser
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        //passo nome file all'oggetto
                        oggetto.FileName = openFileDialog1.FileName;
                        // LoadFile also reads SceltePossibili.csv by relative name from the
                        // current directory, not from the chosen file's folder.
                        oggetto.LoadFile();
                        MessageBox.Show("File caricato con successo!", "File Letto", MessageBoxButtons.OK);
                        mnuOperazioni.Enabled = true;
                    }
                    break;
                case "mnuEseguiAssegnazioni":


                    // Both algorithms reload the file first, so running again, or switching the
                    // checkbox, starts from scratch.
                    if (checkBox1.Checked == true)
                        //Eseguo l'algoritmo randomico
                        oggetto.AlgoritmoRandom();
                    else
                        //Eseguo l'algoritmo complesso
                        oggetto.Algoritmo();


                    //Carico la nuova assegnazione del file caricato nel Data Grid View
                    dgvOut.Rows.Clear();
                    // Rows follow the order of the loaded file.
                    for (int i = 0; i < oggetto.Length; i++)
                    {
                        string[] row = { oggetto[i].Matricola, oggetto[i].NomeCognome, oggetto[i].Assegnazione };
                        dgvOut.Rows.Add(row);
                    }
                    mnuEsportaCSV.Enabled = true;
                    mnuEsporta2.Enabled = true;

                    break;
                case "mnuEsportaCSV":
                    //Creazione dei file con valori separati da una virgola
                    oggetto.ScriviStudenti(0);
                    // Output files go to the current directory and are overwritten each time.
                    oggetto.ScriviCorsi(0);
                    //Messagebox di dialogo che informa che i file sono stati creati con successo
                    MessageBox.Show("File scritti con successo!\nPer visualizzarli entrare nella root del programma.", "File Scritti", MessageBoxButtons.OK);
                    break;
                case "mnuEsporta2":
                    //Creazione dei file con valori separati da un punto e virgola
                    oggetto.ScriviStudenti(1);
                    oggetto.ScriviCorsi(1);
                    //Messagebox di dialogo che informa che i file sono stati creati con successo
                    MessageBox.Show("File scritti con successo!\nPer visualizzarli entrare nella root del programma.", "File Scritti", MessageBoxButtons.OK);
                    break;
                default:
                    break;
            }
        }

        private void InizializzazioneDgv()
        {
            DataGridViewCellStyle estetica = new DataGridViewCellStyle();
            dgvOut.ColumnHeadersDefaultCellStyle = estetica;

            // Setting ColumnCount creates the three columns that the names below refer to.
            dgvOut.ColumnCount = 3;
            dgvOut.ColumnHeadersVisible = true;
            dgvOut.Columns[0].Name = "Matricola";
            dgvOut.Columns[1].Name = "Nome e Cognome";
            dgvOut.Columns[2].Name = "Progetto Assegnato";
            dgvOut.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvOut.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvOut.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvOut.RowHeadersVisible = false;
            dgvOut.Rows.Clear();
        }

        /// <summary>
        /// Gestisce l'operazione di azzeramento del DataGridView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Reset reloads students and courses from the last loaded file, which clears every
            // assignment.
            dgvOut.Rows.Clear();
            //Funzione ausiliaria che semplifica le operazioni di azzeramento della classe in GestionePreferenze
            oggetto.azzeraStudenti();
        }

        private void dgvOut_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
