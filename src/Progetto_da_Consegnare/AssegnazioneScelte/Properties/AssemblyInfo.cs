using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("AssegnazioneScelte")]
[assembly: AssemblyVersion("1.0.0.0")]
//Rende visibili le classi interne (GestionePreferenze, Studente, Corso) al progetto dei test
[assembly: InternalsVisibleTo("AssegnazioneScelte.Tests")]
