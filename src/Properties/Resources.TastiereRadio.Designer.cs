namespace View.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tastiere radio.
        /// </summary>
        public static string strTastiereRadio {
            get {
                return ResourceManager.GetString("strTastiereRadio", resourceCulture);
            }
        }
    }
}
