/*
 * Keeps merge and split options in memory and writes them to, or reads them back from, an XML
 * last-settings file. The constants name the elements, so saveOptionsToLastSettingsFile and
 * LoadAdvancedSettingsFromXML share one layout: a LastSettings root holds a Merge element, whose
 * nested TextFiles group carries the extension and insert-item lists, followed by a Split element.
 * The constructor only records whether the default file exists and creates empty lists; values
 * arrive through a separate call to LoadAdvancedSettingsFromXML. Saving writes every field, while
 * loading matches elements by name, so absent or unparseable values leave the current ones in
 * place.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

namespace LantaZa.RenvaLin
{
    /// <summary>
    /// Every property has a public setter with no checks, so ranges such as a positive part count
    /// or a non-negative row number are not enforced, neither on assignment nor on load.
    /// </summary>
    public class CBBAdvancedOptions
    {
        // Constants defining all the nodes used in advanced settings XML file 
        public const string ADV_SETTING_LAST_SETTINGS_FILE_NAME = "AlviMex_LastSettings.xml";
        /// <summary>
        /// Root element; Merge and Split are both written as its direct children.
        /// </summary>
        public const string ADV_SETTING_NODE_ROOT = "LastSettings";

        /// <summary>
        /// The loader looks each name up wherever it appears in the document, whatever its parent.
        /// Every name it matches must therefore stay unique across the whole file, including the
        /// Split names below.
        /// </summary>
        public const string ADV_OPTION_NODE_MERGE = "Merge";
        public const string ADV_OPTION_NODE_MERGE_TARGET_FILE_PATH = "TargetFilePath";
        public const string ADV_OPTION_NODE_MERGE_MERGE_TYPE = "MergeType";
        public const string ADV_OPTION_NODE_MERGE_SHOW_LAST_MODIFIED_DATE = "ShowLastModifiedDate";
        public const string ADV_OPTION_NODE_MERGE_SHOW_FULL_PATH = "ShowFullPath";
        public const string ADV_OPTION_NODE_MERGE_HILIGHLIGHT_SELECTIONS_IN_COLOR = "HighLightSelectionsInColor";
        public const string ADV_OPTION_NODE_MERGE_SHOW_FILES_WITH_NO_EXTENTION = "ShowFilesWithNoExtensions";

        public const string ADV_OPTION_NODE_MERGE_TEXT_FILES = "TextFiles";
        public const string ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_CHECK = "OmitFirstRowCheck";
        /// <summary>
        /// The text with NUmber is what saved files contain, and the same holds for the last-row
        /// name. Changing either string would make the loader skip the values stored by earlier
        /// saves.
        /// </summary>
        public const string ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_NUMBER = "OmitFirstRowNUmber";
        public const string ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_FROM = "OmitFirstRowFrom";
        public const string ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_CHECK = "OmitLastRowCheck";
        public const string ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_NUMBER = "OmitLastRowNUmber";
        public const string ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_FROM = "OmitLastRowFrom";

        /// <summary>
        /// The all-files entries for the last row and the first row hold the same text, so a string
        /// compared against either constant matches both.
        /// </summary>
        public const string ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES = "All Files";
        public const string ADV_OPTION_COMBO_ITEM_LAST_ROW_FROM_ALL_FILES_EXCEPT_LAST_FILE = "All Files Except Last File";

        public const string ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES = "All Files";
        public const string ADV_OPTION_COMBO_ITEM_FIRST_ROW_FROM_ALL_FILES_EXCEPT_FIRST_FILE = "All Files Except First File";

        /// <summary>
        /// TextFileExtensions wraps one Extension element per list entry, each with ExtensionValue
        /// and Selected children. TextFileInsertOptions does the same with InsertItem elements. The
        /// loader hands each Extension or InsertItem element to BBUtil.get_last_setting_value and
        /// has no branch for these child names, so both lists can share the name Selected.
        /// </summary>
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTIONS = "TextFileExtensions";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION = "Extension";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION_VALUE = "ExtensionValue";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION_SELECTED = "Selected";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_DATA_BETWEEN_FILES = "InsertDataBetweenFiles";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_OPTIONS = "TextFileInsertOptions";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_OPTION = "InsertItem";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_ITEM_NAME = "ItemName";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_ITEM_Text = "ItemText";
        public const string ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_ITEM_SELECTED = "Selected";

        /// <summary>
        /// Split names; the Split element is opened only after Merge is closed, so it sits directly
        /// under the root.
        /// </summary>
        public const string ADV_OPTION_NODE_SPLIT = "Split";
        public const string ADV_OPTION_NODE_SPLIT_SOURCE_FILE_PATH = "SplitSourceFilePath";
        public const string ADV_OPTION_NODE_SPLIT_TARGET_FOLDER_PATH = "SplitTargetFolderPath";

        /// <summary>
        /// The two split modes are saved as separate booleans, each beside its own value element.
        /// The part count, the size and the unit are all saved whichever flag is set.
        /// </summary>
        public const string ADV_OPTION_NODE_SPLIT_FILE_INTO_EQUAL_PARTS_RADIO = "SplitFileIntoEqualPartsRadio";
        public const string ADV_OPTION_NODE_SPLIT_FILE_EQUAL_PARTS_VALUE = "SplitFileEqualPartsValue";
        public const string ADV_OPTION_NODE_SPLIT_FILE_SIZE_RADIO = "SplitFileSizeRadio";
        public const string ADV_OPTION_NODE_SPLIT_FILE_SIZE_VALUE = "SplitFileSizeValue";
        public const string ADV_OPTION_NODE_SPLIT_FILE_SIZE_UNIT = "SplitFileSizeUnit";

        // Merge>TextFiles option fields .. 
        public bool BBisLastSettingFileCreated { get; set; } = false;
        /// <summary>
        /// Starts empty rather than null because saving calls ToString on it, so it must not be
        /// null when saveOptionsToLastSettingsFile runs.
        /// </summary>
        public string BBTargetFilePath { get; set; } = "";
        /// <summary>
        /// No initialiser, so this is null until it is set or loaded; saving passes it to
        /// WriteElementString without calling ToString.
        /// </summary>
        string m_BBMergeType;
        public string BBMergeType
        {
            get { return m_BBMergeType; }
            set { m_BBMergeType = value; }
        }
        public bool BBShowLastModifiedDate { get; set; } = false;
        public bool BBShowFullPath { get; set; } = false;
        public bool BBHighLightSelectionsInColor { get; set; } = true;
        public bool BBShowFilesWithNoExtentions { get; set; } = false;
        /// <summary>
        /// Row counts are decimal. Saving writes them with ToString and loading reads them with
        /// decimal.Parse, both under the current culture.
        /// </summary>
        public bool BBOmitFirstRowCheck { get; set; } = false;
        public decimal BBOmitFirstRowNUmber { get; set; } = 0;
        string m_BBOmitFirstRowFrom;
        public string BBOmitFirstRowFrom
        {
            get { return m_BBOmitFirstRowFrom; }
            set { m_BBOmitFirstRowFrom = value; }
        }
        public bool BBOmitLastRowCheck { get; set; } = false;
        public decimal BBOmitLastRowNUmber { get; set; } = 0;
        string m_BBOmitLastRowFrom;
        public string BBOmitLastRowFrom
        {
            get { return m_BBOmitLastRowFrom; }
            set { m_BBOmitLastRowFrom = value; }
        }
        /// <summary>
        /// Created by the constructor. Loading calls Add on this list without a null check, while
        /// saving skips a null list.
        /// </summary>
        CBBExtentionList m_BBExtentions;
        public CBBExtentionList BBExtentions
        {
            get { return m_BBExtentions; }
            set { m_BBExtentions = value; }
        }
        public bool BBInsertBetweenFiles { get; set; } = false;
        CBBInsertOptionList m_BBInsertOptions;
        public CBBInsertOptionList BBInsertOptions
        {
            get { return m_BBInsertOptions; }
            set { m_BBInsertOptions = value; }
        }

        // Split>Options fields .. 
        public string BBSplitSourceFilePath { get; set; } = "";
        public string BBSplitTargetFilesFolderPath { get; set; } = "";
        /// <summary>
        /// Equal-parts mode is on by default, with DTInfo.SPLIT_SPLIT_DEFAULT_FILE_CHUNKS parts;
        /// size mode starts off, preset to 1 in BBUtil.FILE_SIZE_UNIT_MB.
        /// </summary>
        public bool BBSplitSplitFileIntoOption { get; set; } = true;
        public long BBSplitSplitFileInto_N_equalParts { get; set; } = DTInfo.SPLIT_SPLIT_DEFAULT_FILE_CHUNKS;
        public bool BBSplitSplitFileSizeOption { get; set; } = false;
        public long BBSplitSplitFileSizeValue { get; set; } = 1; 
        public string BBSplitSplitFileSizeValueUnit { get; set; } = BBUtil.FILE_SIZE_UNIT_MB; 

        // constructor
        public CBBAdvancedOptions()
        {
            // The name has no folder, so File.Exists resolves it against the process's current
            // directory. The file is only checked for here, not read.
            string lastSettingsFilePath = CBBAdvancedOptions.ADV_SETTING_LAST_SETTINGS_FILE_NAME;
            try
            {
                // is there is saved last setting file on disk ?
                if (File.Exists(lastSettingsFilePath))
                {
                    BBisLastSettingFileCreated = true;
                }
                else
                {
                    BBisLastSettingFileCreated = false;
                }

                // The lists must exist before LoadAdvancedSettingsFromXML runs, because it appends
                // entries to them directly.
                BBExtentions = new CBBExtentionList();
                BBInsertOptions = new CBBInsertOptionList(); 
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Overwrites the file at lastSettingsFilePath with the full current state in one pass. The
        /// nesting comes only from the order of the start and end calls below, so each
        /// WriteStartElement needs exactly one matching WriteEndElement in that order.
        /// </summary>
        public void saveOptionsToLastSettingsFile(string lastSettingsFilePath)
        {
            XmlWriterSettings saveOpSettings = new XmlWriterSettings();
            XmlWriter myXmlWriter;
            // Indented UTF-8 output keeps the file readable by hand; CloseOutput lets closing the
            // writer close the underlying file as well.
            saveOpSettings.Indent = true;
            saveOpSettings.CloseOutput = true;
            saveOpSettings.Encoding = System.Text.Encoding.UTF8;
            saveOpSettings.NewLineOnAttributes = true;
            // The writer is created outside the try, so a failure to open the path, such as a
            // missing folder, reaches the caller instead of the catch below.
            myXmlWriter = XmlWriter.Create(lastSettingsFilePath, saveOpSettings);

            try
            {
                myXmlWriter.WriteStartDocument();

                myXmlWriter.WriteStartElement(ADV_SETTING_NODE_ROOT);
                myXmlWriter.WriteStartElement(ADV_OPTION_NODE_MERGE);

                // Booleans go through bool.ToString, which gives True or False; bool.Parse reads
                // these back during loading.
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TARGET_FILE_PATH, BBTargetFilePath.ToString());
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_MERGE_TYPE, BBMergeType);
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_SHOW_LAST_MODIFIED_DATE, BBShowLastModifiedDate.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_SHOW_FULL_PATH, BBShowFullPath.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_HILIGHLIGHT_SELECTIONS_IN_COLOR, BBHighLightSelectionsInColor.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_SHOW_FILES_WITH_NO_EXTENTION, BBShowFilesWithNoExtentions.ToString() ?? "");

                // TextFiles is nested in Merge and stays open until the insert options have been
                // written.
                myXmlWriter.WriteStartElement(ADV_OPTION_NODE_MERGE_TEXT_FILES);

                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_CHECK, BBOmitFirstRowCheck.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_NUMBER, BBOmitFirstRowNUmber.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_FROM, BBOmitFirstRowFrom);

                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_CHECK, BBOmitLastRowCheck.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_NUMBER, BBOmitLastRowNUmber.ToString() ?? "");
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_FROM, BBOmitLastRowFrom);

                myXmlWriter.WriteStartElement(ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTIONS);

                // A null list still leaves an empty TextFileExtensions element, so the loader
                // simply finds no Extension entries.
                if (BBExtentions != null)
                {
                    // Each entry becomes one Extension element. For example, an entry with
                    // exntention .csv and selected true gives ExtensionValue .csv and Selected
                    // True.
                    foreach (CBBExtention extOption in BBExtentions)
                    {
                        myXmlWriter.WriteStartElement(ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION);
                        myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION_VALUE, extOption.exntention);
                        myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION_SELECTED, extOption.selected.ToString());
                        myXmlWriter.WriteEndElement();
                    }
                }
                // Closes TextFileExtensions; InsertDataBetweenFiles and the insert list follow as
                // its siblings inside TextFiles.
                myXmlWriter.WriteEndElement();

                myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_DATA_BETWEEN_FILES, BBInsertBetweenFiles.ToString());
                
                myXmlWriter.WriteStartElement(ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_OPTIONS);
                if (BBInsertOptions != null)
                {
                    foreach (CBBInsertOption insOption in BBInsertOptions)
                    {
                        myXmlWriter.WriteStartElement(ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_OPTION);
                        myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_ITEM_NAME, insOption.ItemName );
                        myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_ITEM_Text, insOption.ItemText );
                        myXmlWriter.WriteElementString(ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_ITEM_SELECTED, insOption.selected.ToString() );
                        myXmlWriter.WriteEndElement();
                    }
                }
                // Closes TextFileInsertOptions; the next two calls close TextFiles and then Merge,
                // and all three must happen before Split starts.
                myXmlWriter.WriteEndElement();

                myXmlWriter.WriteEndElement();

                myXmlWriter.WriteEndElement();

                // Split options start 

                myXmlWriter.WriteStartElement(ADV_OPTION_NODE_SPLIT);

                // The two paths and the unit all go through ToString, so none of them may be null
                // when saving.
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_SOURCE_FILE_PATH, BBSplitSourceFilePath.ToString());
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_TARGET_FOLDER_PATH, BBSplitTargetFilesFolderPath.ToString());

                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_FILE_INTO_EQUAL_PARTS_RADIO, BBSplitSplitFileIntoOption.ToString());
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_FILE_EQUAL_PARTS_VALUE, BBSplitSplitFileInto_N_equalParts.ToString());
                                
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_FILE_SIZE_RADIO, BBSplitSplitFileSizeOption.ToString());
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_FILE_SIZE_VALUE, BBSplitSplitFileSizeValue.ToString());
                myXmlWriter.WriteElementString(ADV_OPTION_NODE_SPLIT_FILE_SIZE_UNIT, BBSplitSplitFileSizeValueUnit.ToString());

                myXmlWriter.WriteEndElement();

                // Closes the root element before WriteEndDocument finishes the document.
                myXmlWriter.WriteEndElement();

                myXmlWriter.WriteEndDocument();
            }
            catch (Exception e)
            {

            }
            // Flush and Close sit after the catch, so they run whether or not the writes above
            // succeeded, and the file is released either way.
            myXmlWriter.Flush();
            myXmlWriter.Close();
        }

        /// <summary>
        /// Reads lastSettingsFilePath node by node and copies each recognised value into
        /// cBBAdvOptObj, which need not be this instance. Elements may come in any order. A scalar
        /// name seen twice is set twice, so the last one wins, while Extension and InsertItem
        /// entries are appended to the lists already present.
        /// </summary>
        public void LoadAdvancedSettingsFromXML(string lastSettingsFilePath, CBBAdvancedOptions cBBAdvOptObj)
        {
            CBBExtention extOptions;
            CBBInsertOption insOptions;

            // A missing file is not an error: the object keeps the values it already has and no
            // reader is created.
            if (!File.Exists(lastSettingsFilePath))
                return;

            XmlReaderSettings myXmlReaderSettings = new XmlReaderSettings();
            XmlReader myXmlReader;

            myXmlReader = XmlReader.Create(lastSettingsFilePath, myXmlReaderSettings);

            try
            {
                myXmlReaderSettings.CloseInput = true;

                // Read walks the document in order. get_last_setting_value receives this same
                // reader, so any nodes it reads are not seen again by this loop.
                while (myXmlReader.Read())
                {
                    if (myXmlReader.NodeType == XmlNodeType.Element)
                    {
                        // This inner try limits a bad value to its own field. If bool.Parse,
                        // decimal.Parse or long.Parse throws, that property keeps its previous
                        // value and reading goes on with the next node.
                        try
                        {
                            // Container elements such as LastSettings, Merge, TextFiles,
                            // TextFileExtensions, TextFileInsertOptions and Split have no branch
                            // and are passed over. Only the value names and the two list-entry
                            // names act.
                            if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_TARGET_FILE_PATH)
                            {
                                cBBAdvOptObj.BBTargetFilePath = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_MERGE_TYPE)
                            {
                                cBBAdvOptObj.BBMergeType = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_SHOW_LAST_MODIFIED_DATE)
                            {
                                cBBAdvOptObj.BBShowLastModifiedDate = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_SHOW_FULL_PATH)
                            {
                                cBBAdvOptObj.BBShowFullPath = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_HILIGHLIGHT_SELECTIONS_IN_COLOR)
                            {
                                cBBAdvOptObj.BBHighLightSelectionsInColor = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_SHOW_FILES_WITH_NO_EXTENTION)
                            {
                                cBBAdvOptObj.BBShowFilesWithNoExtentions = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_CHECK)
                            {
                                cBBAdvOptObj.BBOmitFirstRowCheck = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_NUMBER)
                            {
                                // Under a culture with a dot as decimal separator, text 2 gives 2
                                // and 2.5 gives 2.5; an empty element makes decimal.Parse throw,
                                // and the old value stays.
                                cBBAdvOptObj.BBOmitFirstRowNUmber = decimal.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_OMIT_FIRST_ROW_FROM)
                            {
                                cBBAdvOptObj.BBOmitFirstRowFrom = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_CHECK)
                            {
                                cBBAdvOptObj.BBOmitLastRowCheck = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_NUMBER)
                            {
                                cBBAdvOptObj.BBOmitLastRowNUmber = decimal.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_OMIT_LAST_ROW_FROM)
                            {
                                cBBAdvOptObj.BBOmitLastRowFrom = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_TEXTFILE_EXTENTION)
                            {
                                // This overload of BBUtil.get_last_setting_value returns a
                                // CBBExtention; a null result adds nothing to the list.
                                extOptions = BBUtil.get_last_setting_value(ref myXmlReader, "ext");
                                if (extOptions != null)
                                {
                                    // Appended, not replaced: loading a file with three Extension
                                    // elements twice into the same object leaves six entries.
                                    cBBAdvOptObj.BBExtentions.Add(extOptions);
                                }
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_DATA_BETWEEN_FILES)
                            {
                                cBBAdvOptObj.BBInsertBetweenFiles = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_MERGE_TEXTFILE_INSERT_OPTION)
                            {
                                // The two-argument overload returns a CBBInsertOption, handled
                                // like an extension entry: null adds nothing and anything else is
                                // appended.
                                insOptions = BBUtil.get_last_setting_value(ref myXmlReader, "opt","opt");
                                if (insOptions != null)
                                {
                                    cBBAdvOptObj.BBInsertOptions.Add(insOptions);
                                }
                            }
                            // Split options 
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_SOURCE_FILE_PATH)
                            {
                                cBBAdvOptObj.BBSplitSourceFilePath = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_TARGET_FOLDER_PATH)
                            {
                                cBBAdvOptObj.BBSplitTargetFilesFolderPath = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_FILE_INTO_EQUAL_PARTS_RADIO)
                            {
                                cBBAdvOptObj.BBSplitSplitFileIntoOption = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_FILE_EQUAL_PARTS_VALUE)
                            {
                                // long.Parse rejects fractional text such as 2.5 and values above
                                // long.MaxValue; the caught exception leaves the earlier count in
                                // place.
                                cBBAdvOptObj.BBSplitSplitFileInto_N_equalParts = long.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_FILE_SIZE_RADIO)
                            {
                                cBBAdvOptObj.BBSplitSplitFileSizeOption = bool.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_FILE_SIZE_VALUE)
                            {
                                cBBAdvOptObj.BBSplitSplitFileSizeValue = long.Parse(BBUtil.get_last_setting_value(ref myXmlReader));
                            }
                            else if (myXmlReader.Name.ToString() == ADV_OPTION_NODE_SPLIT_FILE_SIZE_UNIT)
                            {
                                cBBAdvOptObj.BBSplitSplitFileSizeValueUnit = BBUtil.get_last_setting_value(ref myXmlReader);
                            }
                        }
                        catch (Exception e)
                        {

                        }
                    }
                }
            }
            catch (Exception e)
            {

            }
            finally
            {
                // Runs whether reading ended normally or stopped in the outer catch, for example
                // on malformed XML; fields set before that point keep their loaded values.
                myXmlReader.Close();
            }
        }
    }
}
