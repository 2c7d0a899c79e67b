#pragma warning disable 1591

namespace View {
    
    
    /// <summary>
    /// Zones
    /// </summary>
    public partial class Zones : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 43 "..\..\..\..\Views\Zones.xaml"
        internal Xceed.Wpf.Toolkit.BusyIndicator indicator;
        
        #line default
        #line hidden
        
        #line 240 "..\..\..\..\Views\Zones.xaml"
        internal Infragistics.Windows.DataPresenter.XamDataGrid infragridZone;
        
        #line default
        #line hidden
        
        #line 574 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.TextBox txtId;
        
        #line default
        #line hidden
        
        #line 580 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.TextBox txtDescription;
        
        #line default
        #line hidden
        
        #line 588 "..\..\..\..\Views\Zones.xaml"
        internal MahApps.Metro.Controls.MetroHeader grpDeviceType;
        
        #line default
        #line hidden
        
        #line 594 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.ComboBox cmbDeviceType;
        
        #line default
        #line hidden
        
        #line 607 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.ComboBox cmbZoneType;
        
        #line default
        #line hidden
        
        #line 623 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.ComboBox cmbPanel;
        
        #line default
        #line hidden
        
        #line 640 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.ComboBox cmbDevices;
        
        #line default
        #line hidden
        
        #line 678 "..\..\..\..\Views\Zones.xaml"
        internal MahApps.Metro.Controls.MetroHeader headerTerminals;
        
        #line default
        #line hidden
        
        #line 704 "..\..\..\..\Views\Zones.xaml"
        internal System.Windows.Controls.ComboBox cmbTerminals;
        
        #line default
        #line hidden
        
        #line 731 "..\..\..\..\Views\Zones.xaml"
        internal MahApps.Metro.SimpleChildWindow.ChildWindow childModify;
        
        #line default
        #line hidden
        
        #line 823 "..\..\..\..\Views\Zones.xaml"
        internal MahApps.Metro.SimpleChildWindow.ChildWindow childNoDelete;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/By-alarmPlusManager;component/views/zones.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Views\Zones.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 10 "..\..\..\..\Views\Zones.xaml"
            ((View.Zones)(target)).Loaded += new System.Windows.RoutedEventHandler(this.UserControl_Loaded);
            
            #line default
            #line hidden
            return;
            case 2:
            this.indicator = ((Xceed.Wpf.Toolkit.BusyIndicator)(target));
            return;
            case 3:
            this.infragridZone = ((Infragistics.Windows.DataPresenter.XamDataGrid)(target));
            
            #line 242 "..\..\..\..\Views\Zones.xaml"
            this.infragridZone.FieldLayoutInitialized += new System.EventHandler<Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs>(this.InfragridZone_FieldLayoutInitialized);
            
            #line default
            #line hidden
            
            #line 243 "..\..\..\..\Views\Zones.xaml"
            this.infragridZone.InitializeRecord += new System.EventHandler<Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs>(this.infragridZone_InitializeRecord);
            
            #line default
            #line hidden
            
            #line 247 "..\..\..\..\Views\Zones.xaml"
            this.infragridZone.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.InfragridZone_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 248 "..\..\..\..\Views\Zones.xaml"
            this.infragridZone.RecordsInViewChanged += new System.EventHandler<Infragistics.Windows.DataPresenter.Events.RecordsInViewChangedEventArgs>(this.InfragridZone_RecordsInViewChanged);
            
            #line default
            #line hidden
            
            #line 249 "..\..\..\..\Views\Zones.xaml"
            this.infragridZone.SelectedItemsChanged += new System.EventHandler<Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs>(this.InfragridZone_SelectedItemsChanged);
            
            #line default
            #line hidden
            return;
            case 8:
            this.txtId = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.txtDescription = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.grpDeviceType = ((MahApps.Metro.Controls.MetroHeader)(target));
            return;
            case 11:
            this.cmbDeviceType = ((System.Windows.Controls.ComboBox)(target));
            
            #line 594 "..\..\..\..\Views\Zones.xaml"
            this.cmbDeviceType.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbDeviceType_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 12:
            this.cmbZoneType = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 13:
            this.cmbPanel = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 14:
            this.cmbDevices = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 15:
            this.headerTerminals = ((MahApps.Metro.Controls.MetroHeader)(target));
            return;
            case 16:
            this.cmbTerminals = ((System.Windows.Controls.ComboBox)(target));
            
            #line 704 "..\..\..\..\Views\Zones.xaml"
            this.cmbTerminals.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbTerminals_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 17:
            this.childModify = ((MahApps.Metro.SimpleChildWindow.ChildWindow)(target));
            return;
            case 18:
            this.childNoDelete = ((MahApps.Metro.SimpleChildWindow.ChildWindow)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 4:
            
            #line 281 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.BntExpandAree_Click);
            
            #line default
            #line hidden
            break;
            case 5:
            
            #line 358 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.ComboBox)(target)).SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ComboEditorHeader_SelectionChanged);
            
            #line default
            #line hidden
            break;
            case 6:
            
            #line 396 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Checked += new System.Windows.RoutedEventHandler(this.CheckBox_Checked);
            
            #line default
            #line hidden
            
            #line 396 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Unchecked += new System.Windows.RoutedEventHandler(this.CheckBox_Unchecked);
            
            #line default
            #line hidden
            break;
            case 7:
            
            #line 416 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Checked += new System.Windows.RoutedEventHandler(this.ChkArea_Checked);
            
            #line default
            #line hidden
            
            #line 416 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.CheckBox)(target)).IsVisibleChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.ChkArea_IsVisibleChanged);
            
            #line default
            #line hidden
            
            #line 416 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Loaded += new System.Windows.RoutedEventHandler(this.ChkArea_Loaded);
            
            #line default
            #line hidden
            
            #line 416 "..\..\..\..\Views\Zones.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Unchecked += new System.Windows.RoutedEventHandler(this.ChkArea_Unchecked);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}

#pragma warning restore 1591
