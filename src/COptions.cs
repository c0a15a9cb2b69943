/*
 * Keeps the application's option values in memory and stores them in an XML file. Each setting has
 * a private field with a default and a property. saveOptionsToConfigFile writes the settings under
 * an Options root in three sections, General, Merge and Split, with booleans as "True" or "False".
 * LoadOptionsFromXML reads such a file back into a given instance by matching element names. The
 * constructor only records whether the config file exists in the current directory and reads
 * nothing, so callers load explicitly, and settings missing from the file keep their field
 * defaults.
 */
using System;
using System.Text;

using System.Xml;

namespace LantaZa.RenvaLin
{
    public class COptions
    {
        /// <summary>
        /// This is a bare file name, so the constructor's existence check and any caller passing
        /// this name resolve it against the process's current working directory.
        /// </summary>
        public const string OPTION_CONFIG_FILE_NAME = "AlviMex_config.xml";
        //XML node names

        public const string OPTION_NODE_ROOT = "Options";
        /// <summary>
        /// These are section element names; the loader ignores them and matches only the setting
        /// names beneath, so a setting is found whichever section holds it.
        /// </summary>
        public const string OPTION_NODE_GENERAL = "General";
        /// <summary>
        /// These are setting element names, each written once by saveOptionsToConfigFile and
        /// matched exactly, case included, by LoadOptionsFromXML; renaming one makes files already
        /// on disk fall back to that setting's default on load.
        /// </summary>
        public const string OPTION_NODE_GENERAL_DONT_SHOW_MSGBOX = "DontShowMessageBox";
        public const string OPTION_NODE_GENERAL_DEFAULT_APP_TO_LAUNCH = "DefaultApplicationToLaunch";

        public const string OPTION_NODE_MERGE = "Merge";
        public const string OPTION_NODE_MERGE_DEFAULT_MERGE_FILE_TYPE = "DefaultMergeFileType";
        public const string OPTION_NODE_MERGE_RETAIN_LAST_MERGE_SETTINGS = "RetainLastMergeSettings";
        /// <summary>
        /// The stored element names are the string values, which can differ from the constant
        /// names, as with RetainMergeTargetFilePath here; files already on disk depend on these
        /// strings.
        /// </summary>
        public const string OPTION_NODE_MERGE_RETAIN_LAST_MERGE_TARGET_FILEPATH = "RetainMergeTargetFilePath";
        public const string OPTION_NODE_MERGE_RETAIN_LAST_MERGE_TEXT_FILE_EXTNS = "RetainMergeTextFileExtensions";
        public const string OPTION_NODE_MERGE_RETAIN_LAST_MERGE_OMIT_FIRST_LAST_ROWS = "RetainMergeOmitFirstLastRows";
        public const string OPTION_NODE_MERGE_RETAIN_LAST_MERGE_INSERT_DATA = "RetainMergeInsertDataBetweenFiles";

        /// <summary>
        /// The Split section, like General and Merge, only groups elements in the file.
        /// </summary>
        public const string OPTION_NODE_SPLIT = "Split";
        public const string OPTION_NODE_SPLIT_RETAIN_LAST_SPLIT_SETTINGS = "RetainLastSplitSettings";
        public const string OPTION_NODE_SPLIT_RETAIN_SOURCE_FILE_PATH = "RetainSourceFilePath";
        public const string OPTION_NODE_SPLIT_RETAIN_TARGET_FOLDER_PATH = "RetainTargetFolderPath";
        public const string OPTION_NODE_SPLIT_RETAIN_SPLIT_BY = "RetainSplitBy";

        /// <summary>
        /// The constructor sets this from a file-existence check made at construction;
        /// saveOptionsToConfigFile does not update it when it later creates the file.
        /// </summary>
        private bool _isConfigFileCreated = false;
        /// <summary>
        /// Changes only through ConfigChanged; saving and loading leave it as it is.
        /// </summary>
        private bool _ConfigChanged = false;

        //:::::::::::::::::::::::General Options
        private bool _DontShowMessageBox = false;
        /// <summary>
        /// The merge type is stored and compared as its display text.
        /// </summary>
        private string _DefaultMergeFileType = DTInfo.MERGE_FILE_TEXT_FILES;
        /// <summary>
        /// Starts as null; saveOptionsToConfigFile then writes it as an empty element.
        /// </summary>
        private string _DefaultApplicationToLaunch;

        //:::::::::::::::::::::::File Merge Options
        private bool _RetainLastMergeSettings = true;
        /// <summary>
        /// Merge retain defaults: target path, omitted first and last rows and inserted data start
        /// off, and text file extensions start on.
        /// </summary>
        private bool _RetainMergeTargetFilePath = false;
        private bool _RetainMergeTextFileExtentions = true;
        private bool _RetainMergeOmitFirstLastRows = false;
        private bool _RetainMergeInsertDataBetweenFiles = false;

        //:::::::::::::::::::::::::File Split Options
        private bool _RetainLastSplitSettings = true;
        /// <summary>
        /// Split retain defaults: source path and split-by start off, and target folder path starts
        /// on.
        /// </summary>
        private bool _RetainSourceFilePath = false;
        private bool _RetainTargetFolderPath = true;
        private bool _RetainSplitBy = false;

        /// <summary>
        /// Only probes for the file and neither reads nor creates it; an exception from the check
        /// is swallowed, leaving isConfigFileCreated at false.
        /// </summary>
        public COptions()
        {
            //default class constructor
            string configFilePath = COptions.OPTION_CONFIG_FILE_NAME;
            try
            {
                //check if config file exists
                if(System.IO.File.Exists(configFilePath))
                {
                    //the config file already exists
                    isConfigFileCreated = true;
                }
                else
                {
                    //the config file has not been created yet
                    isConfigFileCreated = false;
                }
            }
            catch(Exception efd)
            {
            }
        }

        public bool isConfigFileCreated
        {
            get
            {
                return this._isConfigFileCreated;
            }
            set
            {
                this._isConfigFileCreated = value;
            }
        }

        public bool ConfigChanged
        {
            get
            {
                return this._ConfigChanged;
            }
            set
            {
                this._ConfigChanged = value;
            }
        }


        #region General Options
        public bool DontShowMessageBox
        {
            get
            {
                return this._DontShowMessageBox;
            }
            set
            {
                this._DontShowMessageBox = value;
            }
        }

        /// <summary>
        /// Holds merge type display text such as DTInfo.MERGE_FILE_TEXT_FILES; the setter takes any
        /// string without checking it, and loading copies the file's text as it is.
        /// </summary>
        public string DefaultMergeFileType
        {
            get
            {
                return _DefaultMergeFileType;
            }
            set
            {
                _DefaultMergeFileType = value;
            }
        }

        public string DefaultApplicationToLaunch
        {
            get
            {
                return _DefaultApplicationToLaunch;
            }
            set
            {
                _DefaultApplicationToLaunch = value;
            }
        }
        #endregion

        #region Merge Options
        /// <summary>
        /// This class only stores and saves the flag; when it is false the other merge retain flags
        /// are still saved and loaded as usual.
        /// </summary>
        public bool RetainLastMergeSettings
        {
            get
            {
                return _RetainLastMergeSettings;
            }
            set
            {
                _RetainLastMergeSettings = value;
            }
        }

        public bool RetainMergeTargetFilePath
        {
            get
            {
                return _RetainMergeTargetFilePath;
            }
            set
            {
                _RetainMergeTargetFilePath = value;
            }
        }

        public bool RetainMergeTextFileExtentions
        {
            get
            {
                return _RetainMergeTextFileExtentions;
            }
            set
            {
                _RetainMergeTextFileExtentions = value;
            }
        }

        public bool RetainMergeOmitFirstLastRows
        {
            get
            {
                return _RetainMergeOmitFirstLastRows;
            }
            set
            {
                _RetainMergeOmitFirstLastRows = value;
            }
        }

        public bool RetainMergeInsertDataBetweenFiles
        {
            get
            {
                return _RetainMergeInsertDataBetweenFiles;
            }
            set
            {
                _RetainMergeInsertDataBetweenFiles = value;
            }
        }
        #endregion

        #region File Split Options
        /// <summary>
        /// As with RetainLastMergeSettings, the flag is only stored and saved here; the split
        /// retain flags are saved whatever it holds.
        /// </summary>
        public bool RetainLastSplitSettings
        {
            get
            {
                return _RetainLastSplitSettings;
            }
            set
            {
                _RetainLastSplitSettings = value;
            }
        }

        public bool RetainSourceFilePath
        {
            get
            {
                return _RetainSourceFilePath;
            }
            set
            {
                _RetainSourceFilePath = value;
            }
        }

        public bool RetainTargetFolderPath
        {
            get
            {
                return _RetainTargetFolderPath;
            }
            set
            {
                _RetainTargetFolderPath = value;
            }
        }

        public bool RetainSplitBy
        {
            get
            {
                return _RetainSplitBy;   
            }
            set
            {
                _RetainSplitBy = value;
            }
        }
        #endregion

       /// <summary>
       /// Writes every option to configFilePath, creating or overwriting the file, as an indented
       /// UTF-8 document laid out as Options/General, Options/Merge and Options/Split. Values go
       /// through ToString, so flags become "True" or "False", which bool.Parse reads back on load.
       /// </summary>
       public void saveOptionsToConfigFile(string configFilePath)
        {
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            
            // The writer copies its settings when created, so they are set before Create.
            writerSettings.Indent = true;
            writerSettings.CloseOutput = true;
            writerSettings.Encoding = System.Text.Encoding.UTF8;
            writerSettings.NewLineOnAttributes = true;
            // Created outside the try, so an exception raised while opening the file, such as one
            // for a bad path, reaches the caller, while errors during writing are swallowed below.
            XmlWriter objWriter = XmlWriter.Create(configFilePath, writerSettings);
            try
            {
                //xml declaration
                objWriter.WriteStartDocument();

                //add root node
                objWriter.WriteStartElement(COptions.OPTION_NODE_ROOT);  //start root node

                objWriter.WriteStartElement(COptions.OPTION_NODE_GENERAL); //add general options node

                // Element order here need not match the loader, which accepts the names in any
                // order.
                objWriter.WriteElementString(COptions.OPTION_NODE_GENERAL_DONT_SHOW_MSGBOX, this.DontShowMessageBox.ToString());
                // A null DefaultApplicationToLaunch is written as an empty element.
                objWriter.WriteElementString(COptions.OPTION_NODE_GENERAL_DEFAULT_APP_TO_LAUNCH, this.DefaultApplicationToLaunch);

                objWriter.WriteEndElement(); //open end tag for general options node

                objWriter.WriteStartElement(COptions.OPTION_NODE_MERGE); //add options file merge node

                objWriter.WriteElementString(COptions.OPTION_NODE_MERGE_DEFAULT_MERGE_FILE_TYPE, this.DefaultMergeFileType.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_SETTINGS, this.RetainLastMergeSettings.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_TARGET_FILEPATH, this.RetainMergeTargetFilePath.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_TEXT_FILE_EXTNS, this.RetainMergeTextFileExtentions.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_OMIT_FIRST_LAST_ROWS, this.RetainMergeOmitFirstLastRows.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_INSERT_DATA, this.RetainMergeInsertDataBetweenFiles.ToString());

                objWriter.WriteEndElement(); //open end tag for merge options node

                objWriter.WriteStartElement(COptions.OPTION_NODE_SPLIT); //add options file split node

                objWriter.WriteElementString(COptions.OPTION_NODE_SPLIT_RETAIN_LAST_SPLIT_SETTINGS, this.RetainLastSplitSettings.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_SPLIT_RETAIN_SOURCE_FILE_PATH, this.RetainSourceFilePath.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_SPLIT_RETAIN_TARGET_FOLDER_PATH, this.RetainTargetFolderPath.ToString());
                objWriter.WriteElementString(COptions.OPTION_NODE_SPLIT_RETAIN_SPLIT_BY, this.RetainSplitBy.ToString());

                // The root element is not closed explicitly; closing the writer in finally
                // completes the open element and the document.
                objWriter.WriteEndElement(); //open end tag for split options node

            }
            catch(Exception ex)
            {

            }
            finally
            {
                //close the writer
                objWriter.Flush();
                // After an error in the try, the elements written so far are still flushed and the
                // file closed, so the file may hold only part of the options.
                objWriter.Close();
            }
        }


        /// <summary>
        /// Fills optoinObj, which need not be this instance, from the file at configFilePath. Each
        /// element whose name equals a setting name is read through BBUtil.get_last_setting_value
        /// and assigned, with booleans parsed by bool.Parse. A missing file leaves optoinObj
        /// untouched.
        /// </summary>
        public void LoadOptionsFromXML(string configFilePath,COptions optoinObj)
        { 
           //load xml data into XmlReader object
            if(System.IO.File.Exists(configFilePath) == false)
            {
                //the config file does not exits
            }
            else
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // The settings object is copied at Create, so the CloseInput value set later has no
                // effect on this reader.
                XmlReader objReader = XmlReader.Create(configFilePath, readerSettings);
                try
                {
                    readerSettings.CloseInput = true;

                    

                    // Walks the nodes in document order without tracking sections, so a setting
                    // element is matched wherever it appears, and a later match of the same name
                    // overwrites an earlier one.
                    while (objReader.Read())
                    {
                        //read current node type
                        XmlNodeType nodeType = objReader.NodeType;
                        // Only start elements are examined; text, end elements, the declaration
                        // and whitespace fall through.
                        if (nodeType == XmlNodeType.Element)
                        {
                            //if this is an element node check with which node name
                            try
                            {
                                // The helper gets the same reader, so the next Read continues from
                                // wherever the helper leaves it.
                                if (objReader.Name.ToString() == COptions.OPTION_NODE_GENERAL_DONT_SHOW_MSGBOX)
                                {
                                   
                                    // A value that bool.Parse rejects throws into the inner catch,
                                    // which skips only this setting: the option keeps its prior
                                    // value and reading goes on. For example "true" or " True "
                                    // parse, while "yes" or "1" do not.
                                    optoinObj.DontShowMessageBox = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_GENERAL_DEFAULT_APP_TO_LAUNCH)
                                {
                                    // Text settings need no parsing and are assigned as they are
                                    // returned.
                                    optoinObj.DefaultApplicationToLaunch = BBUtil.get_last_setting_value(ref objReader);
                                    
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_MERGE_DEFAULT_MERGE_FILE_TYPE)
                                {
                                    // Assigned as it is, so a value that matches no DTInfo merge
                                    // type text is still accepted.
                                    optoinObj.DefaultMergeFileType = BBUtil.get_last_setting_value(ref objReader);
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_SETTINGS)
                                {
                                    optoinObj.RetainLastMergeSettings = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_TARGET_FILEPATH)
                                {
                                    optoinObj.RetainMergeTargetFilePath = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_TEXT_FILE_EXTNS)
                                {
                                    optoinObj.RetainMergeTextFileExtentions = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_OMIT_FIRST_LAST_ROWS)
                                {
                                    optoinObj.RetainMergeOmitFirstLastRows = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_MERGE_RETAIN_LAST_MERGE_INSERT_DATA)
                                {
                                    optoinObj.RetainMergeInsertDataBetweenFiles = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_SPLIT_RETAIN_LAST_SPLIT_SETTINGS)
                                {
                                    optoinObj.RetainLastSplitSettings = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_SPLIT_RETAIN_SOURCE_FILE_PATH)
                                {
                                    optoinObj.RetainSourceFilePath = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_SPLIT_RETAIN_TARGET_FOLDER_PATH)
                                {
                                    optoinObj.RetainTargetFolderPath = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                }
                                else if (objReader.Name.ToString() == COptions.OPTION_NODE_SPLIT_RETAIN_SPLIT_BY)
                                {
                                    optoinObj.RetainSplitBy = bool.Parse(BBUtil.get_last_setting_value(ref objReader));
                                    
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // The reader is closed whether the walk ended normally or on malformed XML;
                    // options assigned before an error stay in optoinObj.
                    objReader.Close();
                }
            }
        }

    }
}
