using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using QuareTix.DB.PV;

namespace QuareTix.PVSOL.Forms
{
    /// <summary>
    /// One page of the battery and generator edit controls: a caption and an editor per line,
    /// each editor bound to the property of the view model that its field names. Captions, limits
    /// and masks come from the view model's NumericEditViewModels, as in the other edit controls.
    /// </summary>
    internal class ProductEditPage : TableLayoutPanel
    {
        private readonly object viewModel;
        private readonly Dictionary<string, NumericEditViewModel> numericEditViewModels;

        public ProductEditPage(object viewModel, Dictionary<string, NumericEditViewModel> numericEditViewModels)
        {
            this.viewModel = viewModel;
            this.numericEditViewModels = numericEditViewModels;
            Dock = DockStyle.Top;
            AutoSize = true;
            ColumnCount = 2;
        }

        public void AddNumericField(string fieldName)
        {
            NumericEditViewModel numericEditViewModel;
            numericEditViewModels.TryGetValue(fieldName, out numericEditViewModel);

            // The values of the battery and generator view models are all doubles.
            var editor = new UltraNumericEditor { Tag = fieldName, Width = 150, PromptChar = ' ', Nullable = true, NumericType = NumericType.Double };
            if (numericEditViewModel != null)
            {
                // Fields without limits in their field info take any number.
                if (numericEditViewModel.Max > numericEditViewModel.Min)
                {
                    editor.MinValue = numericEditViewModel.Min;
                    editor.MaxValue = numericEditViewModel.Max;
                }
                editor.MaskInput = numericEditViewModel.FieldMask;
            }
            editor.DataBindings.Add(new Binding("Value", viewModel, fieldName));
            AddLine(numericEditViewModel == null ? fieldName : numericEditViewModel.FieldDescriptionWithUnit, editor);
        }

        /// <summary>
        /// A drop-down of the choices; the property fieldName holds the key of the chosen one.
        /// </summary>
        public void AddChoiceField<TKey>(string caption, Dictionary<TKey, string> choices, string fieldName)
        {
            var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
            comboBox.DataSource = choices.ToList();
            comboBox.DataBindings.Add(new Binding("SelectedValue", viewModel, fieldName, false, DataSourceUpdateMode.OnPropertyChanged));
            AddLine(caption, comboBox);
        }

        private void AddLine(string caption, Control editor)
        {
            Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            Controls.Add(editor);
        }
    }
}
