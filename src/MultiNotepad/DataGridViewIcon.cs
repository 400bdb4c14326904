/*
 * Shows an icon for a file-type string in a DataGridView image column. FileTypeColumn installs
 * FileTypeCell as its cell template, so cells created for the column format their value through
 * FileTypeCell.GetFormattedValue. That method lower-cases the string and maps each group of
 * extensions to one resource image. When nothing matches, it falls back to the owning column's
 * Image, which always returns the empty resource. The column declares its own read-only Image,
 * which hides the base column's settable one. Image, ImageSize and DefaultCellStyle are kept out
 * of the property grid and designer serialization.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace MultiNotepad
{
    // Inherit from DataGridViewImageColumn for full design-time functionality
    public class FileTypeColumn : DataGridViewImageColumn
    {
        public FileTypeColumn()
        {
            // Setting the template here makes cells created for added rows copies of FileTypeCell,
            // which is what puts the icon lookup into effect.
            this.CellTemplate = new FileTypeCell();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image Image
        {
            get
            {
                // This is read-only and fixed to the empty resource, and FileTypeCell uses it as
                // the fallback icon.
                return Properties.Resources.empty;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Size ImageSize
        {
            get
            {
                // A null resource gives Size.Empty; otherwise this is the size of the fallback
                // image.
                if (this.Image == null)
                    return Size.Empty;
                else
                    return this.Image.Size;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override DataGridViewCellStyle DefaultCellStyle
        {
            get
            {
                // This passes the base style through unchanged; only the attributes above differ,
                // keeping it out of the property grid and designer-generated code.
                return base.DefaultCellStyle;
            }
        }
    }

    // The main act is here... In the value formatting method we look at the file type in the value and return the correct image.
    public class FileTypeCell : DataGridViewImageCell
    {
        /// <summary>
        /// This ignores both converters and returns an Image picked from the value, so the grid
        /// paints an icon rather than the raw text.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex,
                ref DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter valueTypeConverter,
                System.ComponentModel.TypeConverter formattedValueTypeConverter,
                DataGridViewDataErrorContexts context)
        {
            Image cellImage = null;
            // Non-string values become null here and take the fallback path, as an empty string
            // does.
            string FileType = value as string;
            if (!String.IsNullOrEmpty(FileType))
            {
                // Lower-casing makes the match case-insensitive, so "JPG" and "Jpg" both reach the
                // img case. Values are compared without a dot, so ".pdf" falls to default.
                switch (FileType.ToLower())
                {
                    case "pdf":
                        {
                            cellImage = MultiNotepad.Properties.Resources.pdf; break;
                        }
                    case "eml":
                        {
                            cellImage = MultiNotepad.Properties.Resources.eml; break;
                        }  
                    case "htm":
                    case "html":
                    case "mht":
                        {
                            cellImage = MultiNotepad.Properties.Resources.htm; break;
                        }
                    case "bmp":
                    case "gif":
                    case "tif":
                    case "jpg":
                    case "jpeg":
                    case "png":
                        {
                            cellImage = MultiNotepad.Properties.Resources.img; break;
                        }
                    case "txt":
                    case "csv":
                        {
                            cellImage = MultiNotepad.Properties.Resources.txt; break;
                        }
                    case "doc":
                    case "docx":
                    case "odt":
                    case "sxw":
                    case "rtf":
                        {
                            cellImage = MultiNotepad.Properties.Resources.doc; break;
                        }
                    case "xls":
                    case "xlsx":
                    case "ods":
                    case "sxc":
                        {
                            cellImage = MultiNotepad.Properties.Resources.xls; break;
                        }
                    case "mp3":
                    case "mp4":
                    case "avi":
                    case "flv":
                        {
                            cellImage = MultiNotepad.Properties.Resources.mp4; break;
                        }
                    case "zip":
                    case "arj":
                    case "rar":
                    case "cab":
                        {
                            cellImage = MultiNotepad.Properties.Resources.zip; break;
                        }
                    case "xml":
                        {
                            cellImage = MultiNotepad.Properties.Resources.xml; break;
                        }
                    // An unlisted extension leaves cellImage null, so the column's fallback image
                    // is returned.
                    default:
                        break;
                }
            }
            // If the cell's owning column is not a FileTypeColumn, or it has none, the result is
            // null.
            if (cellImage != null)
                return cellImage;
            else if (this.OwningFileTypeColumn != null)
                return this.OwningFileTypeColumn.Image;
            else
                return null;
        }

        private FileTypeColumn OwningFileTypeColumn
        {
            get
            {
                // The as-cast yields null when OwningColumn is null or of another column type.
                return this.OwningColumn as FileTypeColumn;
            }
        }
    }
}
