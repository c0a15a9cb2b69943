/*
 * Declares the enums for splitting and merging files. Each member's integer value is its
 * zero-based position in declaration order, so inserting or reordering members changes those
 * values.
 */
namespace LantaZa.RenvaLin
{
    public enum MenuImageIndex
    {
        Split,
        Merge,
        Exit,
    }
    public enum MergeImageIndex
    {
        folder_open,
        folder_close,
        file,
    }

    public enum ExtentionListColumns
    {
        Select,
        Extention,
        Delete,
    }

    public enum FileListSubItems
    {
        File,
        Path,
        LastModified,
    }

    /// <summary>
    /// Values run from bytes at 0 up to GB at 3.
    /// </summary>
    public enum FileSizeUnits
    {
        bytes,
        KB,
        MB,
        GB
    }

    public enum MergeInsertItemColumns
    {
        Select,
        InsertItemType,
        InsertItemText,
        InsertItemDelete,
    }

    public enum MergeType
    {
        TextFiles,
        Word,
        MP3,
    }
}
