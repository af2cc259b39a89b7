/*
 * Collection editor that labels each item in the designer's list. It uses a non-empty string
 * default property read through the collection type's descriptor, else the item's type converter
 * text, else its type name; null items show as empty.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace CynoTro.Windows.Forms.Design
{
   public class TreePropertyPageCollectionEditor : CollectionEditor
   {
      public TreePropertyPageCollectionEditor(Type type)
         : base(type)
      {
      }

      protected override string GetDisplayText(object value)
      {
         if(value == null)
            return string.Empty;

         string text;
         PropertyDescriptor desc = TypeDescriptor.GetDefaultProperty(this.CollectionType);
         if(desc != null && desc.PropertyType == typeof(string))
         {
            text = (string) desc.GetValue(value);
            if(text != null && text.Length > 0)
               return text;
         }

         text = TypeDescriptor.GetConverter(value).ConvertToString(value);
         // An empty converter result falls through to the type name.
         if(text != null && text.Length != 0)
            return text;

         return value.GetType().Name;
      }
   }
}
