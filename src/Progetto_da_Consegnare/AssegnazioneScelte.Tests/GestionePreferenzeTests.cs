/*
 * Checks GestionePreferenze end to end: each test writes SceltePossibili.csv and Risposte.csv into
 * a fresh temporary directory and loads them through FileName and LoadFile. It then runs Algoritmo
 * or AlgoritmoRandom and reads back each student's Assegnazione or the StampaRisultati files.
 * Every file is named relatively, so all of this depends on SetUp making the temporary directory
 * the working directory. TearDown restores the previous directory and deletes the temporary one.
 */
using System;
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace AssegnazioneScelte.Tests
{
    /// <summary>
    /// Test di GestionePreferenze usata come la usa FormMain, in una cartella di lavoro temporanea
    /// </summary>
    [TestFixture]
    public class GestionePreferenzeTests
    {
        /// <summary>
        /// Assignment that tests expect for a student who gets no course; the course files also
        /// list it as a row with 0 seats.
        /// </summary>
        private const string Impossibile = "Assegnazione impossibile";
        private string cartella;
        private string cartellaPrecedente;

        [SetUp]
        public void Prepara()
        {
            // Saved so TearDown can leave the temporary directory before deleting it.
            cartellaPrecedente = Environment.CurrentDirectory;
            // A random name gives each test its own empty directory, so files from one test never
            // reach another.
            cartella = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(cartella);
            Environment.CurrentDirectory = cartella;
        }

        [TearDown]
        public void Pulisci()
        {
            // The previous directory is restored first, so the process is no longer inside the
            // directory being deleted.
            Environment.CurrentDirectory = cartellaPrecedente;
            Directory.Delete(cartella, true);
        }

        /// <summary>
        /// Scrive SceltePossibili.csv (null: quello fornito col programma) e il file delle risposte, poi lo carica come File > Carica
        /// </summary>
        private GestionePreferenze Carica(string corsi, params string[] righe)
        {
            // With null, the file shipped next to the test assembly is copied; it is found through
            // BaseDirectory because the working directory has already changed.
            if (corsi == null)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SceltePossibili.csv"), "SceltePossibili.csv");
            else
                File.WriteAllText("SceltePossibili.csv", corsi);
            // One student per line and no header line, in the same order the tests later read back
            // by index.
            File.WriteAllLines("Risposte.csv", righe);
            GestionePreferenze oggetto = new GestionePreferenze();
            // The relative name resolves against the temporary working directory set in Prepara.
            oggetto.FileName = "Risposte.csv";
            oggetto.LoadFile();
            return oggetto;
        }

        /// <summary>
        /// Riga del file delle risposte: Data;NomeCognome;Matricola;Laurea;Progetto;Scelta1..Scelta7
        /// </summary>
        private static string Riga(string matricola, string laurea, string progetto, params string[] scelte)
        {
            // Riga("1001", "informatica", "0", "A", "B") gives "01/03/2024;Studente
            // 1001;1001;informatica;0;A;B". The name "Studente " plus the number is what the
            // export assertions compare against. In these tests the fifth field "1" marks a
            // company project.
            return "01/03/2024;Studente " + matricola + ";" + matricola + ";" + laurea + ";" + progetto + ";" + string.Join(";", scelte);
        }

        /// <summary>
        /// A e B con un posto; lo studente con progetto aziendale (A) viene dopo nel file, l'altro sceglie A poi B
        /// </summary>
        private GestionePreferenze CaricaDueStudenti()
        {
            // The courses are "name;seats" lines joined by \n. Each test's course text ends with
            // the impossible row at 0 seats.
            return Carica("A;1\nB;1\nAssegnazione impossibile;0",
                Riga("1001", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1002", "economia", "1", "A", "B", "B", "B", "B", "", ""));
        }

        private static string[] Assegnazioni(GestionePreferenze oggetto)
        {
            // Index i runs from 0 to Length-1, so the array follows the order of the rows in
            // Risposte.csv.
            return Enumerable.Range(0, oggetto.Length).Select(i => oggetto[i].Assegnazione).ToArray();
        }

        [Test]
        public void Carica_LeggeGliStudentiInOrdine()
        {
            GestionePreferenze oggetto = Carica(null,
                "01/03/2024;Mario Rossi;1001; Informatica ;0;Progetto Alfa;Progetto Beta;Progetto Gamma;Progetto Delta;Progetto Epsilon;;",
                "02/03/2024;Anna Neri;1002;Economia;1;Progetto Beta;Progetto Alfa;Progetto Gamma;Progetto Delta;Progetto Epsilon;Progetto Zeta;Progetto Eta");

            Assert.AreEqual(2, oggetto.Length);
            // The expected Laurea for " Informatica " is "informatica", so the test relies on
            // LoadFile trimming and lowercasing that field. The first row also ends in two empty
            // choices.
            Assert.AreEqual(new[] { "1001", "Mario Rossi", "informatica" }, new[] { oggetto[0].Matricola, oggetto[0].NomeCognome, oggetto[0].Laurea });
            Assert.AreEqual(new[] { "1002", "Anna Neri", "economia" }, new[] { oggetto[1].Matricola, oggetto[1].NomeCognome, oggetto[1].Laurea });
        }

        [Test]
        public void Algoritmo_ProgettoAziendalePrimaPoiPreferenze()
        {
            //Lo studente con progetto aziendale prende lo stesso il solo posto di A
            GestionePreferenze oggetto = CaricaDueStudenti();

            oggetto.Algoritmo();

            // 1002 has a company project and gets A's only seat even though 1001 comes first and
            // also chose A, so 1001 falls to B.
            Assert.AreEqual(new[] { "B", "A" }, Assegnazioni(oggetto));

            //Una seconda esecuzione riparte dal file: nei corsi nessuno compare due volte
            oggetto = Carica("A;2\nAssegnazione impossibile;0", Riga("1001", "economia", "1", "A", "A", "A", "A", "A", "", ""));
            oggetto.Algoritmo();
            // A second run on the same object must not list 1001 twice: the expected file has it
            // once under A.
            oggetto.Algoritmo();
            oggetto.ScriviCorsi(0);

            // Each course block is its name, one "matricola,name,laurea" line per student, then a
            // blank line. The impossible block here is empty.
            Assert.AreEqual(new[] { "A", "1001,Studente 1001,economia", "", Impossibile, "" }, File.ReadAllLines("StampaRisultatiCorsi.csv"));
        }

        [Test]
        public void AlgoritmoRandom_ProgettoAziendaleERiempimentoCasuale()
        {
            GestionePreferenze oggetto = Carica("A;2\nB;1\nAssegnazione impossibile;0",
                Riga("1001", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1002", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1003", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1004", "economia", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1005", "economia", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1006", "economia", "1", "B", "A", "A", "A", "A", "", ""));

            // There are three seats for six students. The assertions check only counts, because
            // the rest of the filling is random.
            oggetto.AlgoritmoRandom();

            string[] assegnazioni = Assegnazioni(oggetto);
            // 1006 is the only student with a company project and gets its first choice, B, which
            // takes B's only seat.
            Assert.AreEqual("B", assegnazioni[5]);
            Assert.AreEqual(2, assegnazioni.Count(a => a == "A"));
            Assert.AreEqual(1, assegnazioni.Count(a => a == "B"));
            Assert.AreEqual(3, assegnazioni.Count(a => a == Impossibile));

            //Con meno studenti che posti vengono assegnati tutti; una seconda esecuzione riparte dal file
            oggetto = Carica("A;3\nB;2\nAssegnazione impossibile;0",
                Riga("1001", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1002", "economia", "1", "A", "B", "B", "B", "B", "", ""));

            oggetto.AlgoritmoRandom();
            oggetto.AlgoritmoRandom();
            oggetto.ScriviCorsi(0);

            // With five seats and two students, nobody is left impossible, even after two runs.
            CollectionAssert.DoesNotContain(Assegnazioni(oggetto), Impossibile);
            // 1002 appears in exactly one line of the course file, so repeating AlgoritmoRandom
            // does not duplicate it.
            Assert.AreEqual(1, File.ReadAllLines("StampaRisultatiCorsi.csv").Count(r => r.StartsWith("1002,")));
        }

        [Test]
        public void Esporta_VirgolaEPuntoEVirgola()
        {
            GestionePreferenze oggetto = CaricaDueStudenti();
            oggetto.Algoritmo();

            for (int num = 0; num <= 1; num++)
            {
                // num 0 selects a comma as the field separator and num 1 selects a semicolon; both
                // files are rewritten on each pass.
                string s = num == 0 ? "," : ";";
                oggetto.ScriviStudenti(num);
                oggetto.ScriviCorsi(num);

                Assert.AreEqual(new[] { "1001" + s + "Studente 1001" + s + "B", "1002" + s + "Studente 1002" + s + "A" },
                    File.ReadAllLines("StampaRisultatiStudenti.csv"));
                // Courses appear in the order of SceltePossibili.csv. The impossible block is
                // empty because both students were placed.
                Assert.AreEqual(new[] { "A", "1002" + s + "Studente 1002" + s + "economia", "", "B", "1001" + s + "Studente 1001" + s + "informatica", "", Impossibile, "" },
                    File.ReadAllLines("StampaRisultatiCorsi.csv"));
            }
        }

        [Test]
        public void Reset_RiportaTuttiANonAssegnati()
        {
            GestionePreferenze oggetto = CaricaDueStudenti();
            oggetto.Algoritmo();

            // The test expects every student to be set back to Impossibile after the earlier
            // assignment.
            oggetto.azzeraStudenti();

            Assert.AreEqual(new[] { Impossibile, Impossibile }, Assegnazioni(oggetto));
        }

        [Test]
        public void Algoritmo_RegoleLaureaSceltaVuotaEImpossibile()
        {
            // Trace: 1001 and 1002 take A. 1003 goes to B because A already holds two informatica
            // students. 1004 takes A's third seat. For 1005, A is full, the empty Scelta6 is
            // skipped and Scelta7 gives C. 1006 has only A and blanks, so it stays impossible.
            GestionePreferenze oggetto = Carica("A;3\nB;3\nC;1\nAssegnazione impossibile;0",
                Riga("1001", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1002", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                //terzo di informatica: A ha ancora posto ma ne ha gia' due della stessa laurea
                Riga("1003", "informatica", "0", "A", "B", "B", "B", "B", "", ""),
                Riga("1004", "economia", "0", "A", "B", "B", "B", "B", "", ""),
                //A piena: Scelta6 vuota saltata, Scelta7 libera
                Riga("1005", "economia", "0", "A", "A", "A", "A", "A", "", "C"),
                //ogni scelta chiusa, Scelta6 e Scelta7 vuote
                Riga("1006", "economia", "0", "A", "A", "A", "A", "A", "", ""));

            oggetto.Algoritmo();
            oggetto.ScriviCorsi(0);

            Assert.AreEqual(new[] { "A", "A", "B", "A", "C", Impossibile }, Assegnazioni(oggetto));
            string[] righeCorsi = File.ReadAllLines("StampaRisultatiCorsi.csv");
            // The first student line after the Impossibile heading must be 1006, written in the
            // same comma format as the other courses.
            Assert.AreEqual("1006,Studente 1006,economia", righeCorsi[Array.IndexOf(righeCorsi, Impossibile) + 1]);
        }
    }
}
