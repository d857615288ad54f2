using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace AssegnazioneScelte
{
    /// <summary>
    /// Holds the students of one answer file and the courses of SceltePossibili.csv. A student
    /// whose Assegnazione is "Assegnazione impossibile" counts as unassigned everywhere in this
    /// class.
    /// </summary>
    class GestionePreferenze
    {
        private Studente[] studenti;
        private string fileName;
        private Corso[] corsi;
        /// <summary>
        /// A single generator reused for every draw of AlgoritmoRandom.
        /// </summary>
        private Random rand = new Random();

        public GestionePreferenze()
        {
            studenti = new Studente[0];
            corsi = new Corso[0];
        }

        /// <summary>
        /// Il nome dato a FileName viene settato in fileName
        /// </summary>
        public string FileName
        {
            set { fileName = value; }
        }

        public Studente this[int indice]
        {
            get
            {
                return studenti[indice];
            }
        }

        public int Length
        {
            get
            {
                return studenti.Length;
            }
        }

        /// <summary>
        /// Replaces rather than appends: both arrays are emptied before reading. Every line is a
        /// student, with no header skipped, and it must split into at least twelve ';' fields or
        /// indexing throws.
        /// </summary>
        public void LoadFile()
        {
            studenti = new Studente[0];
            corsi = new Corso[0];
            string[] array = new string[0];
            string line;
            using (StreamReader sr = new StreamReader(fileName))
            {
                // Laurea is lowercased and trimmed on load, so the degree comparison in
                // CercaComponente ignores case and padding.
                while (!sr.EndOfStream)
                {
                    //leggo riga attuale e la metto in variabile
                    line = sr.ReadLine();

                    //separo in array stringa la variabile usando ";" come separatore
                    array = line.Split(';');

                    //array di studenti incremento array di una posizione
                    Array.Resize(ref this.studenti, this.studenti.Length + 1);

                    //caricamento struttura dati dallo studente (aumentato di 1) con dati letto dal file
                    studenti[studenti.Length - 1] = new Studente(array[2], array[1], array[0], array[3].ToLower().Trim(), array[4], array[5], array[6], array[7], array[8], array[9], array[10], array[11]);
                }
            }
            // Courses are reloaded together with the students, so their member lists start empty
            // on every load.
            LoadCorsi();
        }

        private void LoadCorsi()
        {
            //inizializzazione dell'array in cui devono andare i dati
            string[] array = new string[0];

            // Fixed name, resolved against the current directory. Each line is Name;MaxStudenti,
            // and int.Parse throws on a non-numeric capacity.
            using(StreamReader sr = new StreamReader("SceltePossibili.csv"))
            {
                //finchè non finisce il file
                while (!sr.EndOfStream)
                {
                    // salvo riga e la divido nell'array (Nome,MaxStudenti)
                    array = sr.ReadLine().Split(';');
                    //resize dell'array corsi (quello di tipo Corso)
                    Array.Resize(ref this.corsi, this.corsi.Length + 1);
                    //aggiungo corso
                    //corsi[indice corso] = new corso(nome,maxStudenti)
                    corsi[corsi.Length - 1] = new Corso(array[0], int.Parse(array[1]));
                }
            }
        }

        /// <summary>
        /// eseguo algoritmo randomico
        /// </summary>
        public void AlgoritmoRandom()
        {
            //Riparto dal file caricato, così un'esecuzione precedente non resta nei corsi
            azzeraStudenti();

            //Prendo tutti gli studenti che vanno assegnati a progetto aziendale
            //num. 1 vuol dire che vanno assegnati a aziendale e metto il progetto aziendale scelto come scelta 1
            for (int i = 0; i < studenti.Length; i++)
            {
                // Progetto is compared as the string "1"; any other value goes through normal
                // placement. Company students go straight into their Scelta1 course, ahead of
                // everyone else.
                if (studenti[i].Progetto == "1")
                {
                    studenti[i].Assegnazione = studenti[i].Scelta1;
                    int indCorso = CercaCorso(studenti[i].Scelta1);
                    corsi[indCorso].AddComponente(studenti[i], corsi[indCorso].maxStudenti);
                }
            }

            //Ogni corso viene riempito fino a maxStudenti con studenti non ancora assegnati scelti a caso
            for (int i = 0; i < corsi.Length; i++)
                while (corsi[i].Assegnati != corsi[i].maxStudenti)
                {
                    // The random phase ignores preferences and the degree limit. A course with
                    // capacity 0, such as the impossible row, is skipped, and the loop ends early
                    // once no student is left to draw.
                    int num = GiveMeANumber();
                    if(num != -1)
                    {
                        studenti[num].Assegnazione = corsi[i].Nome;
                        corsi[i].AddComponente(studenti[num], corsi[i].maxStudenti);
                    }
                    else
                        break;
                }
        }

        /// <summary>
        /// Trova gli indici degli studenti che hanno già un'assegnazione effettiva
        /// </summary>
        /// <returns>Indici degli studenti assegnati</returns>
        public int[] findFullStudents()
        {
            //array di indici
            int[] array = new int[0];
            for (int i = 0; i < studenti.Length; i++)
            {
                // The literal must match the marker exactly; any other value counts as assigned.
                if (studenti[i].Assegnazione != "Assegnazione impossibile")
                {
                    Array.Resize(ref array, array.Length + 1);
                    array[array.Length - 1] = i;
                }
            }
            return array;
        }

        public int GiveMeANumber()
        {
            // Candidates are rebuilt on each call from the current assignments, so a student drawn
            // once is never drawn again.
            HashSet<int> exclude = new HashSet<int>(findFullStudents());
            var range = Enumerable.Range(0, studenti.Length).Where(item => !exclude.Contains(item));

            int[] array = range.ToArray();
            // Returns -1 when every student is assigned or there are no students.
            if (array.Length == 0)
                return -1;
            else
                return array[rand.Next(array.Length)];
        }

        /// <summary>
        /// Funzione ausiliaria che semplifica le operazioni di azzeramento della classe in GestionePreferenze
        /// </summary>
        public void azzeraStudenti()
        {
            // Full reload from fileName and SceltePossibili.csv that discards every assignment and
            // course list in memory. FileName must have been set first.
            LoadFile();
        }
        /// <summary>
        /// Algoritmo che assegna i progetti agli studenti secondo le preferenze date da essi
        /// </summary>
        public void Algoritmo()
        {
            //Riparto dal file caricato, così un'esecuzione precedente non resta nei corsi
            azzeraStudenti();

            //Prendo tutti gli studenti che vanno assegnati a progetto aziendale
            //num. 1 vuol dire che vanno assegnati a aziendale e metto il progetto aziendale scelto come scelta 1
            for (int i = 0; i < studenti.Length; i++)
            {
                if (studenti[i].Progetto == "1")
                {
                    studenti[i].Assegnazione = studenti[i].Scelta1;
                    int indCorso = CercaCorso(studenti[i].Scelta1);
                    corsi[indCorso].AddComponente(studenti[i], corsi[indCorso].maxStudenti);
                }
            }

            //ciclo per ogni studente guardo le scelte
            for (int i = 0; i < studenti.Length; i++)
            {
                // Company students are already placed. Students are tried in file order, so
                // earlier rows get first pick of each course.
                if (studenti[i].Progetto != "1" && studenti[i].Assegnazione == "Assegnazione impossibile")
                {
                    //prendo l'indice del corso con il nome uguale a scelta1 dello studente
                    int indiceCorso = CercaCorso(studenti[i].Scelta1);
                    //controllo se posso aggiungere quel progetto per quel determinato studente altrimenti esco -1
                    int controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);

                    //provo scelta 2
                    if (controllo == -1)
                    {
                        // The next choice is tried only when the previous attempt returned -1.
                        indiceCorso = CercaCorso(studenti[i].Scelta2);
                        controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);

                        //provo scelta 3
                        if (controllo == -1)
                        {
                            indiceCorso = CercaCorso(studenti[i].Scelta3);
                            controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);

                            //provo scelta 4
                            if (controllo == -1)
                            {
                                indiceCorso = CercaCorso(studenti[i].Scelta4);
                                controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);

                                //provo scelta 5
                                if (controllo == -1)
                                {
                                    indiceCorso = CercaCorso(studenti[i].Scelta5);
                                    controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);

                                    //provo scelta 6
                                    if (controllo == -1)
                                    {
                                        // An empty optional choice is skipped and leaves controllo
                                        // at -1, so Scelta7 is still tried.
                                        if (studenti[i].Scelta6 != "")
                                        {
                                            indiceCorso = CercaCorso(studenti[i].Scelta6);
                                            controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);
                                        }

                                        //provo scelta 7
                                        if (controllo == -1)
                                        {
                                            if (studenti[i].Scelta7 != "")
                                            {
                                                indiceCorso = CercaCorso(studenti[i].Scelta7);
                                                controllo = AssegnazioneScelta(indiceCorso, corsi[indiceCorso].Nome, i);
                                            }

                                            //controllo non assegnati e poi assegno non assegnabili
                                            if (studenti[i].Assegnazione == "Assegnazione impossibile")
                                            {
                                                // A course named "Assegnazione impossibile" must
                                                // exist in SceltePossibili.csv. Unplaced students
                                                // are recorded there with AddImpossibile rather than
                                                // AddComponente.
                                                indiceCorso = CercaCorso("Assegnazione impossibile");
                                                corsi[indiceCorso].AddImpossibile(studenti[i]);
                                            }


                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 when the degree limit blocks the student, otherwise AddComponente's result.
        /// Only 0 records the course in Assegnazione.
        /// </summary>
        private int AssegnazioneScelta(int indiceCorso, string scelta, int indiceStudente)
        {
            int controllo = -1;
            if (CercaComponente(indiceStudente, indiceCorso) == false)
            {
                controllo = corsi[indiceCorso].AddComponente(studenti[indiceStudente], corsi[indiceCorso].maxStudenti);
                //Controllo se l'aggiunta è andata a buon fine, se si faccio il settaggio della variabile dello studente della scelta nella quale è ricaduto.
                if (controllo == 0)
                    studenti[indiceStudente].Assegnazione = corsi[indiceCorso].Nome;
            }
            return controllo;
        }

        /// <summary>
        /// Returns true when the course already holds two or more members with this student's
        /// Laurea. For example, A holding two informatica students blocks a third one even with a
        /// seat free. Company and random placements count toward the two but are never checked
        /// against it.
        /// </summary>
        private bool CercaComponente(int indiceStudente, int indiceCorso)
        {
            //Funzione per blocco di uno studente se nel corso ci sono già 2 componenti con la stessa laurea
            int controllo = 0;
            for (int i = 0; i < corsi[indiceCorso].componenti.Length; i++)
            {
                if (studenti[indiceStudente].Laurea == corsi[indiceCorso].componenti[i].Laurea)
                    controllo += 1;
            }

            //Se la laurea è già presente 2 volte restituisco TRUE altrimenti FALSE
            if (controllo >= 2)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the first exact, case-sensitive name match, or -1 when there is none.
        /// </summary>
        private int CercaCorso(string scelta)
        {
            for (int i = 0; i < corsi.Length; i++)
                if (corsi[i].Nome == scelta)
                    return i;
            return -1;
        }

        /// <summary>
        /// 0 writes ToStringCSV (comma); any other value writes ToCSV (semicolon). The file is
        /// overwritten.
        /// </summary>
        public void ScriviStudenti(int num)
        {
            using (StreamWriter sw = new StreamWriter("StampaRisultatiStudenti.csv"))
            {
                //Controllo se num è = a 0 con la , usata come sepratore offrice da excel
                if (num == 0)
                {
                    //Per ogni studente
                    for (int i = 0; i < studenti.Length; i++)
                        //Scrivo nel file i dati separati da la virgola
                        sw.WriteLine(studenti[i].ToStringCSV());
                }
                else
                {
                    //Per ogni studente
                    for (int i = 0; i < studenti.Length; i++)
                        //Scrivo nel file i dati separati da un punto e virgola
                        sw.WriteLine(studenti[i].ToCSV());
                }
            }
        }

        /// <summary>
        /// Same convention as ScriviStudenti; courses are written in SceltePossibili.csv order.
        /// </summary>
        public void ScriviCorsi(int num)
        {
            using (StreamWriter sw = new StreamWriter("StampaRisultatiCorsi.csv"))
            {
                //Controllo se num è = a 0 con la , usata come sepratore offrice da excel
                if (num == 0)
                {
                    //Per ogni corso
                    for (int i = 0; i < corsi.Length; i++)
                        //Scrivo nel file i dati separati da la virgola
                        sw.WriteLine(corsi[i].ToStringCSV());
                }
                else
                {
                    //Per ogni corso
                    for (int i = 0; i < corsi.Length; i++)
                        //Scrivo nel file i dati separati da un punto e virgola
                        sw.WriteLine(corsi[i].ToCSV());
                }
            }
        }
    }
}
