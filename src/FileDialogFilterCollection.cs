/*
 * Joins every filter's entry with pipes into one Filter string; an empty collection gives an empty
 * string.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.IOHelper
{
    public class FileDialogFilterCollection : List<FileDialogFilter>
    {
        public string GetFileDialogRepresentation()
        {
            return string.Join("|", this.Select(filter => filter.GetFileDialogRepresentation()));
        }
    }
}
