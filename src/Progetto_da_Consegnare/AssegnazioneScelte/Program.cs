using System;
using System.Windows.Forms;

namespace AssegnazioneScelte
{
    /// <summary>
    /// Struttura dati per la gestione dei corsi con assegnazione di studenti
    /// </summary>
    struct Corso
    {
        /// <summary>
        /// Valore massimo di studenti per corso
        /// </summary>
        public int maxStudenti;
        /// <summary>
        /// Nome del corso 
        /// </summary>
        public string Nome;
        /// <summary>
        /// Array dei componenti assegnati al corso di dimensione maxStudenti
        /// </summary>
        public Studente[] componenti;
        /// <summary>
        /// Conteggio degli studenti assegnati al corso
        /// </summary>
        public int Assegnati;  

        /// <summary>
        /// Metodo costruttore della struttura dati Corso
        /// </summary>
        /// <param name="Nome">Parametro che indica il Nome del corso</param>
        /// <param name="maxStudenti">indica quanti studenti massimo deve avere il corso</param>
        public Corso(string Nome, int maxStudenti) 
        {
            // As a struct constructor it must assign every field before returning.
            this.Nome = Nome;
            this.maxStudenti = maxStudenti;
            // The array starts empty and grows one element per add, so Length always equals the
            // number of students stored.
            componenti = new Studente[0];
            Assegnati = 0;
        }

        /// <summary>
        /// Metodo che serve ad aggiungere lo studente al corso con il Resize dell'array componenti, incrementando il conto degli studenti assegnati.
        /// </summary>
        /// <param name="componente">struttura dati Studente con tutti i dati che gli sono stati letti dal file</param>
        /// <param name="MaxStud">valore limite per studenti che ogni corso puo avere</param>
        /// <returns>return corrispettivo dell'avvenimento, 0 per il completamento, -1 se il corso è pieno</returns>
        public int AddComponente(Studente componente, int MaxStud)
        {
            // Capacity is checked against the MaxStud argument, not the maxStudenti field, and
            // against the array length, so students added through AddImpossibile also fill places.
            if (this.componenti.Length < MaxStud)
            {
                // Corso is a struct and Array.Resize stores a new array in this field, so calling
                // this on a copy (a local or a foreach variable) leaves the original course
                // unchanged.
                Array.Resize(ref this.componenti, this.componenti.Length + 1);
                // After the resize the new slot is always the last one, index Length - 1.
                this.componenti[componenti.Length - 1] = componente;
                // Only this method increments Assegnati, so Assegnati can be smaller than
                // componenti.Length.
                Assegnati += 1;
                return 0;
            }
            // On a full course nothing is changed and the caller must try another choice.
            return -1;
        }

        /// <summary>
        /// Metodo che assegna uno studente ad un corso per cui non avevano la possibilita di avere alcuno corsi dalle scelte possibili
        /// </summary>
        /// <param name="componente">struttura dati Studente con tutti i dati che gli sono stati letti dal file</param>
        /// <returns>ritorna sempre 0</returns>
        public int AddImpossibile(Studente componente)
        {
            // There is no capacity check here, so the array can grow past MaxStud.
            Array.Resize(ref this.componenti, this.componenti.Length + 1);
            this.componenti[componenti.Length - 1] = componente;
            // Assegnati is deliberately left unchanged, so forced students are not counted as
            // assigned.
            return 0;
        }

        /// <summary>
        /// Metodo che serve alla scrittura dei vari componenti e del corso stesso nei file
        /// </summary>
        /// <returns>ritorna la stringa con i valori separati da , in modo da poter essere scritta correttamente nel file</returns>
        public string ToStringCSV()
        {
            // The course name is the first line, followed by one line per student, each ending
            // with CRLF.
            string stampaDati = this.Nome + "\r\n";
            // Values are not quoted, so a comma inside NomeCognome or Laurea would shift the
            // columns of that row.
            for (int y = 0; y < componenti.Length; y++)
                stampaDati += this.componenti[y].Matricola + "," + this.componenti[y].NomeCognome + "," + this.componenti[y].Laurea + "\r\n";

            return stampaDati;
        }

        /// <summary>
        /// Metodo che serve alla scrittura dei vari componenti e del corso stesso nei file
        /// </summary>
        /// <returns>ritorna una stringa le cui variabili sono divise da ;</returns>
        public string ToCSV()
        {
            // Same layout as ToStringCSV but with ";" as separator. For example, course "A" with
            // one student gives "A\r\n1;N;L\r\n".
            string stampaDati = this.Nome + "\r\n";
            for (int y = 0; y < componenti.Length; y++)
                stampaDati += this.componenti[y].Matricola + ";" + this.componenti[y].NomeCognome + ";" + this.componenti[y].Laurea + "\r\n";

            return stampaDati;
        }
    }
    /// <summary>
    /// Struttura dati per lo studente
    /// </summary>
    struct Studente
    {
        /// <summary>
        /// Variabile che raccoglie la matricola dello studente
        /// </summary>
        public string Matricola;
        /// <summary>
        /// Variabile che raccoglie il nome e cognome dello studente
        /// </summary>
        public string NomeCognome;
        /// <summary>
        /// Variabile che raccoglie la data in cui è stato compilato il sondaggio
        /// </summary>
        public string Data;
        /// <summary>
        /// Variabile che raccoglie la tipologia di laurea dello studente
        /// </summary>
        public string Laurea;
        /// <summary>
        /// Variabile che raccoglie valore che inidca se deve partecipare a un progetto d'azienda
        /// </summary>
        public string Progetto;
        /// <summary>
        /// Variabile che raccoglie prima scelta fatta nel sondaggio
        /// </summary>
        public string Scelta1;
        /// <summary>
        /// Variabile che raccoglie seconda scelta fatta nel sondaggio
        /// </summary>
        public string Scelta2;
        /// <summary>
        /// Variabile che raccoglie terza scelta fatta nel sondaggio
        /// </summary>
        public string Scelta3;
        /// <summary>
        /// Variabile che raccoglie quarta scelta fatta nel sondaggio
        /// </summary>
        public string Scelta4;
        /// <summary>
        /// Variabile che raccoglie quinta scelta fatta nel sondaggio
        /// </summary>
        public string Scelta5;
        /// <summary>
        /// Variabile che raccoglie sesta scelta fatta nel sondaggio
        /// </summary>
        public string Scelta6;
        /// <summary>
        /// Variabile che raccoglie settima scelta fatta nel sondaggio
        /// </summary>
        public string Scelta7;
        /// <summary>
        /// Variabile che raccoglie il corso assegnato allo studente, inizializzata con la stringa "Assegnazione impossibile" finché lo studente non viene assegnato </summary>
        public string Assegnazione;

        /// <summary>
        /// Metodo costruttore della struct Studente, con la variabile Assegnazione inizializzata a "Assegnazione impossibile".
        /// </summary>
        /// <param name="Matricola">Matricola dello studente</param>
        /// <param name="NomeCognome">Nome e cognome dello studente</param>
        /// <param name="Data">Data nella quale lo studente ha eseguito il sondaggio</param>
        /// <param name="Laurea">Tipo di laurea che ha seguito lo studente</param>
        /// <param name="Progetto">Valore che indica se lo studente deve partecipare a un progetto d'azienda</param>
        /// <param name="Scelta1">Prima scelta dello studente</param>
        /// <param name="Scelta2">Seconda scelta dello studente</param>
        /// <param name="Scelta3">Terza scelta dello studente</param>
        /// <param name="Scelta4">Quarta scelta dello studente</param>
        /// <param name="Scelta5">Quinta scelta dello studente</param>
        /// <param name="Scelta6">Sesta scelta dello studente</param>
        /// <param name="Scelta7">Settima scelta dello studente</param>
        public Studente(string Matricola, string NomeCognome, string Data, string Laurea, string Progetto, string Scelta1, string Scelta2, string Scelta3, string Scelta4, string Scelta5, string Scelta6, string Scelta7) {
            //Valore di default nell'assegnazione
            Assegnazione = "Assegnazione impossibile";
            // The constructor only copies values, and Assegnazione keeps its default until a
            // course is assigned.
            this.Matricola = Matricola;
            this.NomeCognome = NomeCognome;
            this.Laurea = Laurea;
            this.Progetto = Progetto;
            this.Data = Data;
            this.Scelta1 = Scelta1;
            this.Scelta2 = Scelta2;
            this.Scelta3 = Scelta3;
            this.Scelta4 = Scelta4;
            this.Scelta5 = Scelta5;
            this.Scelta6 = Scelta6;
            this.Scelta7 = Scelta7;
        }

        /// <summary>
        /// Metodo di ritorno per la stringa nella quale è presente nome variabile Matricola, NomeCognome e Assegnazione in modo da poterli scrivere nel file
        /// </summary>
        /// <returns>Ritorna una stringa che ha le variabili separate da una virgola</returns>
        public string ToStringCSV()
        {
            // Produces "matricola,nome,assegnazione" with no trailing newline, and the caller adds
            // line breaks.
            return this.Matricola + "," + this.NomeCognome + "," + this.Assegnazione;
        }

        /// <summary>
        /// Metodo di ritorno per la stringa nella quale è presente nome variabile Matricola, NomeCognome e Assegnazione in modo da poterli scrivere nel file
        /// </summary>
        /// <returns>Ritorna una stringa con il sistema csv (valori e variabili separati da ;)</returns>
        public string ToCSV()
        {
            // Same fields as ToStringCSV, separated by ";" instead of ",".
            return this.Matricola + ";" + this.NomeCognome + ";" + this.Assegnazione;
        }
    }

    /// <summary>
    /// metodo di avvio
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Il punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, otherwise Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // This call blocks until FormMain is closed. STAThread is required for the Windows
            // Forms message loop.
            Application.Run(new FormMain());
        }
    }
}
