/*
 * Binds DevExpress editors and labels in a control tree to a BindingSource by naming convention.
 * The part of a control's name after a marker string is used as the data member. Container
 * controls are walked recursively, so nested panels are covered by one call on the top control.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace telbeZo.Common
{
    class CommonBinding
    {
        public static void Bind(Control parentControl, BindingSource bindingSource, string bindString) {
            foreach (Control control in parentControl.Controls) {
                if (control is CheckEdit || control is DateEdit || control is LookUpEdit || control is ComboBoxEdit ||
                    control is MemoEdit || control is RadioGroup || control is TextEdit || control is TimeEdit || control is LabelControl) {
                    //asociem data bindings la propietatile acestor controale
                    if (control.DataBindings.Count == 0) {
                        // Example: a control named txtCity_bind_Name with marker _bind_ gives
                        // IndexOf 7. Substring(7 + 6) then yields Name as the data member.
                        int bindIndex = control.Name.IndexOf(bindString);

                        if (bindIndex != -1)
                        {// numele controlului contine prefixul _bind_
                            try
                            {
                                string controlName = control.Name.Substring(bindIndex + bindString.Length);
                                Binding bind;
                                // Labels bind their Text property. All other listed editors bind
                                // EditValue. Formatting is enabled, and
                                // DataSourceUpdateMode.OnPropertyChanged writes each change back
                                // to the source immediately.
                                if (control is LabelControl)
                                {
                                     bind = new Binding("Text", bindingSource, controlName , true,
                                                DataSourceUpdateMode.OnPropertyChanged);
                                }
                                else {
                                     bind = new Binding("EditValue", bindingSource, controlName , true,
                                                DataSourceUpdateMode.OnPropertyChanged);
                                }
                                control.DataBindings.Add(bind);
                            }
                            catch
                            {

                            }
                        }
                    }
                } else { // testam daca controlul are controale-fiu
                    // Only controls outside the listed editor types are descended into. Children
                    // of a matched editor are never visited.
                    if (control.HasChildren) {
                        CommonBinding.Bind(control, bindingSource, bindString);
                    }
                }
            }
        }

         /// <summary>
         /// Convenience overload that uses the default _bind_ marker.
         /// </summary>
         public static void Bind(Control parentControl, BindingSource bindingSource) {
             CommonBinding.Bind(parentControl, bindingSource, "_bind_");
           
         }

    }
}
