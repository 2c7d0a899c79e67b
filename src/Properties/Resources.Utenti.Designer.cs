namespace View.Properties {
    /// <summary>
    ///   The keys added for the users, profiles and panel parameters.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Un profilo assegnato a degli utenti non può essere eliminato.
        /// </summary>
        public static string strProfiloUsatoDaUtenti {
            get {
                return ResourceManager.GetString("strProfiloUsatoDaUtenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Creare prima un profilo: ogni utente ne ha uno.
        /// </summary>
        public static string strNessunProfilo {
            get {
                return ResourceManager.GetString("strNessunProfilo", resourceCulture);
            }
        }
    }
}
