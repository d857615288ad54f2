namespace AssegnazioneScelte.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Restituisce l'istanza di <see cref="Settings"/> dell'applicazione, in modo da offrire un accesso più semplice.
        /// </summary>
        public static Settings Default {
          get {
              return defaultInstance;
          }
        }
        public Settings() {
        }
    }
}
