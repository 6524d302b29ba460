/*
 * Creates WinForms controls at fixed pixel positions, sets their common properties, adds each to
 * the given parent and returns it so the caller can keep a reference in a field. Apart from
 * labels, each control takes its TabIndex from owner.Controls.Count just before the Add. Check
 * boxes and radio buttons share one generic builder. addCheckBoxes lays out a grid of check boxes
 * on top of newCheckBox and then resizes the group box to the rows it used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// コードで画面を組み立てる画面(FormTop, UCBase など)が共通に使う部品作成。
    /// 作った部品は owner に追加し、TabIndex は追加した順になる。
    /// </summary>
    internal static class LayoutUtil
    {
        /// <summary>
        /// Labels size themselves to their text and get no explicit TabIndex. They still add to
        /// owner.Controls.Count, so a text box created after one label in an empty owner gets
        /// TabIndex 1, not 0.
        /// </summary>
        internal static Label newLabel(Control owner, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Text = text;
            owner.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Only the width is chosen by the caller; the height is fixed at 19, and
        /// newMultiLineTextBox in UCBase overrides it afterwards.
        /// </summary>
        internal static TextBox newTextBox(Control owner, string name, int x, int y, int width)
        {
            TextBox textBox = new TextBox();
            textBox.Location = new Point(x, y);
            textBox.Name = name;
            textBox.Size = new Size(width, 19);
            // Count is read before the Add, so the first control in an empty owner gets 0.
            textBox.TabIndex = owner.Controls.Count;
            owner.Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// The click handler is attached before the button is added; a null handler adds nothing.
        /// The height is fixed at 23.
        /// </summary>
        internal static Button newButton(Control owner, string name, string text, int x, int y, int width, EventHandler click)
        {
            Button button = new Button();
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, 23);
            button.TabIndex = owner.Controls.Count;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            owner.Controls.Add(button);
            return button;
        }

        internal static CheckBox newCheckBox(Control owner, string name, string text, int x, int y)
        {
            return newButtonBase<CheckBox>(owner, name, text, x, y);
        }

        internal static RadioButton newRadioButton(Control owner, string name, string text, int x, int y)
        {
            return newButtonBase<RadioButton>(owner, name, text, x, y);
        }

        /// <summary>
        /// 自動サイズのチェックボックス・ラジオボタン
        /// </summary>
        private static T newButtonBase<T>(Control owner, string name, string text, int x, int y) where T : ButtonBase, new()
        {
            // The new() constraint lets one body build either CheckBox or RadioButton; no Size is
            // set because AutoSize fits the text.
            T button = new T();
            button.AutoSize = true;
            button.Location = new Point(x, y);
            button.Name = name;
            button.TabIndex = owner.Controls.Count;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            owner.Controls.Add(button);
            return button;
        }

        internal static GroupBox newGroupBox(Control owner, string name, string text, int x, int y, int width, int height)
        {
            GroupBox groupBox = new GroupBox();
            groupBox.Location = new Point(x, y);
            groupBox.Name = name;
            groupBox.Size = new Size(width, height);
            groupBox.TabIndex = owner.Controls.Count;
            groupBox.TabStop = false;
            groupBox.Text = text;
            owner.Controls.Add(groupBox);
            return groupBox;
        }

        /// <summary>
        /// Puts one check box per label into gb, three to a row, and sizes gb to fit.
        /// </summary>
        internal static CheckBox[] addCheckBoxes(GroupBox gb, string namePrefix, string[] labels)
        {
            // One box per label, in label order; an empty array gives no boxes and a 24-pixel-high
            // group box.
            CheckBox[] boxes = new CheckBox[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                // Columns are 236 pixels apart and rows 20 apart, and names count from 1. For
                // example, i = 4 gives column 1, row 1, so x = 246, y = 38 and name namePrefix +
                // "5".
                boxes[i] = newCheckBox(gb, namePrefix + (i + 1), labels[i], 10 + (i % 3) * 236, 18 + (i / 3) * 20);
            }
            // Adding 2 before the integer division rounds the row count up. For example, 7 labels
            // give (7 + 2) / 3 = 3 rows and a height of 24 + 60 = 84.
            gb.Height = 24 + ((labels.Length + 2) / 3) * 20;
            return boxes;
        }
    }
}
