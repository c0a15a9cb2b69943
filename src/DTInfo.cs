/*
 * Gathers the application's shared constants and a few static fields that hold state across the
 * program: display texts, merge type texts, file filter strings and split limits. It also holds
 * single shared instances of the option objects, created during type initialization.
 */
namespace LantaZa.RenvaLin
{
    public static class DTInfo
    {
        public const string APP_NAME = "LantaZa Split Merge Pro";
        public const string APP_MSG_TITLE = "LantaZa Message";

        public const string APP_MODULE_MERGE = "File Merge";
        public const string APP_MODULE_SPLIT = "File Split";
        public const string APP_MODULE_NONE = "None";

        public const string MERGE_FILE_TEXT_FILES = "Text Files";
        public const string MERGE_FILE_MP3 = "MP3 Files";
        public const string MERGE_FILE_WORD = "MS Office Doc";
        public const string MERGE_FILE_TYPE_RETAIN_KEEP_LAST_SETTING = "Keep Last Setting";

        /// <summary>
        /// Each filter alternates a description and its patterns separated by '|', with ';' joining
        /// the patterns; the text filter also matches *.sql.
        /// </summary>
        public const string MERGE_FILE_EXT_FILTER_TEXT_FILE = "Text files (*.txt)|*.txt;*.sql|All Files(*.*)|*.*";
        public const string MERGE_FILE_EXT_FILTER_MP3_FILE = "MP3 files (*.mp3)|*.mp3;*.mpg";
        public const string MERGE_FILE_EXT_FILTER_WORD_DOC = "Word Document (*.docx;*.doc)|*.doc;*.docx";

        public const string MERGE_FILE_EXT_WORD_DOC = "DOC";
        public const string MERGE_FILE_EXT_WORD_DOCX = "DOCX";

        public const string MERGE_FILE_EXT_MP3_MP3 = "MP3";
        public const string MERGE_FILE_EXT_MP3_MPG = "MPG";


        public const int MOVE_UP = 1;
        public const int MOVE_DOWN = -1;

        public const int SELECTION_SELECT_FILES = 10;
        public const int SELECTION_ALL_SELECTED_FILES = 20;
        public const int SELECTION_REMOVE_SELECTED_FILES = 30;


        public const string FILE_EXTENTION_ARRAY_SEPARATOR = "|";

        
        public const int BUTTON_VERT_SPACE_MOVE = 2;

        /// <summary>
        /// These fields are static and mutable, so every part of the program reads and writes the
        /// same values.
        /// </summary>
        public static MergeType CurrentMergeType;

        public static bool selectionMadeNotMerged = false;

        public static bool selectionMadeNotSplit = false;

        public const string SPLIT_SPLIT_FILE_EXTENTION = "BBS";
        public const int SPLIT_SPLIT_DEFAULT_FILE_CHUNKS = 2;
        /// <summary>
        /// For split chunk counts, the default equals the minimum of 2, and the maximum is 10,000.
        /// </summary>
        public const int SPLIT_SPLIT_MIN_FILE_CHUNKS = 2;
        public const int SPLIT_SPLIT_MAX_FILE_CHUNKS = 10000;
        public const int SPLIT_SPLIT_FILE_CHUNK_MIN_SIZE = 1;

        public static string gSplitFileNamePart = "";

        /// <summary>
        /// Built during type initialization, which runs the COptions constructor's config file
        /// check once; options are not loaded from the file here.
        /// </summary>
        public static COptions coptionObj = new COptions();

        public static CBBAdvancedOptions cBBAdvancedOptionsObj = new CBBAdvancedOptions();


    }
}
