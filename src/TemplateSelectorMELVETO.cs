/*
 * Chooses a data template for each item. Because the flag starts true and nothing shown changes
 * it, every item gets FirstTemp.
 */
using System.Windows;
using System.Windows.Controls;

namespace View
{
    public class TemplateSelectorMELVETO : DataTemplateSelector
    {
        public DataTemplate FirstTemp { get; set; }

        public DataTemplate SecondTemp { get; set; }

        bool someKindOfCondition = true;

        //override SelectTemplate method for choosing different templates
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Neither item nor container is examined; only the flag decides. SecondTemp is
            // returned only when the flag is false.
            if (someKindOfCondition)                
                return FirstTemp;
            else                
                return SecondTemp;
        }
    }
}
