/*
 * Empty partial code-behind for the DictionaryMELVETO resource dictionary; its constructor adds no
 * code of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using ViewModel;
using Model;
using MahApps.Metro.Controls.Dialogs;

namespace View
{
    public partial class DictionaryMELVETO : ResourceDictionary
    {
		public DictionaryMELVETO()
		{
		}
	}
}
