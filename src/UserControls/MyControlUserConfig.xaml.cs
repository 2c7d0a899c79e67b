/*
 * Declares seven empty ContentControl subclasses that add no members or behavior beyond a default
 * constructor, so each differs from ContentControl and from the others only by its type, which
 * XAML or code can match on.
 */
using Model;
using System.Windows;
using System.Windows.Controls;

namespace View.UserControls
{
        /// <summary>
        /// The parameterless constructor only runs the base constructor; content, templates and
        /// data come from whatever uses these types.
        /// </summary>
        public class MySelectedEntity : System.Windows.Controls.ContentControl  
        {
            public MySelectedEntity()
            {
            }
        }
    
        public class MySelectedEntityDescrReadOnly : System.Windows.Controls.ContentControl
        {
            public MySelectedEntityDescrReadOnly()
            {
            }
        }
    
        public class MyGridPage : System.Windows.Controls.ContentControl
        {
            public MyGridPage()
            {
            }
        }
    
        public class MyMapPage : System.Windows.Controls.ContentControl
        {
            public MyMapPage()
            {
            }
        }
    
        public class MyAddWindow : System.Windows.Controls.ContentControl
        {   
            public MyAddWindow()
            {
            }
        }
    
        public class MyPanelConfigPage : System.Windows.Controls.ContentControl
    {
            public MyPanelConfigPage()
            {
            }
        }
    
        public class MySelectedZonaBase : System.Windows.Controls.ContentControl
        {
            public MySelectedZonaBase()
            {
            }
        }
    
}
