/*
 * Builds one entry of a Windows Forms dialog Filter string from a description and its wildcard
 * patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common.IOHelper
{
    public class FileDialogFilter : List<string>
    {
        public string Explanation { get; }

        public FileDialogFilter(string explanation, params string[] extensions)
        {
            Explanation = explanation;
            AddRange(extensions);
        }

        public string GetFileDialogRepresentation()
        {
            // An entry with no patterns cannot be written, so it throws instead.
            if (!this.Any())
            {
                throw new ArgumentException("No file extension is defined.");
            }
            // For ("Images", "*.jpg", "*.png") this gives "Images (*.jpg, *.png)|*.jpg;*.png": the
            // text shown to the user, then the patterns separated by semicolons.
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(Explanation);
            stringBuilder.Append(" (");
            stringBuilder.Append(string.Join(", ", this));
            stringBuilder.Append(")");
            stringBuilder.Append("|");
            stringBuilder.Append(string.Join(";", this));
            return stringBuilder.ToString();
        }
    }
}
