/*
 * Binds a shared parameter from the add-in's own definition file to one document category, then
 * switches the application back to the user's shared parameter file. The constructor records the
 * user's current file name, and records the add-in file's path next to the assembly only when that
 * file exists. AddParameterToCategory points the application at the add-in file, looks up the
 * group and definition, and binds them to one category inside a subtransaction. It then always
 * calls OpenDefinitionFile(true), so the user's setting is restored even after an exception.
 */
using Autodesk.Revit.DB;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using System;
using System.IO;

namespace JoistPlacement.Data
{
    class clsSharedParamFile
    {
        private DefinitionFile _defFile;

        /// <summary>
        /// Both names stay empty if the constructor fails. An empty add-in path means its file was
        /// not found, and OpenDefinitionFile then refuses every switch.
        /// </summary>
        private string _fileNameOriginal = string.Empty;
        private string _fileNameJalnera = string.Empty;

        public clsSharedParamFile()
        {
            // Any exception here, such as one from reading the application settings, is logged and
            // swallowed, leaving the names empty.
            try
            {
                //store the user's shared parameter file name
                _fileNameOriginal = AppMain.Settings.App.SharedParametersFilename;
                //build the path to where Jalnera puts the Jalnera shared parameters txt file
                string filepath = Path.Combine(clsGlobals.GetAssemblyPath(), "Jalnera NuBIM Parameters.txt");
                //check for the file
                if (File.Exists(filepath))
                {
                    _fileNameJalnera = filepath;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Open the shared parameter file by the name.
        /// </summary>
        /// <param name="isOriginal">if true, open the original, else open Jalnera's..</param>
        /// <returns></returns>
        private bool OpenDefinitionFile(bool isOriginal)
        {
            // The add-in path check runs before the isOriginal branch, so a restore is skipped
            // too. Nothing was switched in that case, so nothing needs restoring.
            try
            {
                // if the Jalnera file wasn't found, fail.
                if (string.IsNullOrEmpty(_fileNameJalnera)) return false;

                //to open the original 
                if (isOriginal)
                {
                    // No recorded user file means there is nothing to restore. The method reports
                    // success without touching the setting or reopening a file.
                    if (string.IsNullOrEmpty(_fileNameOriginal))
                    {
                        return true;
                    }
                    AppMain.Settings.App.SharedParametersFilename = _fileNameOriginal;
                }
                else
                {
                    AppMain.Settings.App.SharedParametersFilename = _fileNameJalnera;
                }
                
                // Opens whichever file the setting now names. _defFile is only read by
                // AddParameterToCategory, right after an add-in open.
                _defFile = AppMain.Settings.App.OpenSharedParameterFile();
                return true;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the binding insert itself reports success. It returns false when
        /// the add-in file or group is missing, when the subtransaction does not start, or when any
        /// step throws.
        /// </summary>
        public bool AddParameterToCategory(BuiltInCategory bic, string defFileGroupName, string paramName,
            BuiltInParameterGroup bicGroup, bool isInstance)
        {
            bool suc = false;
            try
            {
                if (OpenDefinitionFile(false))
                {
                    //get the group
                    DefinitionGroup defGroup = _defFile.Groups.get_Item(defFileGroupName);
                    if (defGroup != null)
                    {
                        //get the parameter
                        Definition def = defGroup.Definitions.get_Item(paramName);

                        //get the category set
                        var catSet = AppMain.Settings.App.Create.NewCategorySet();
                        Category qCat = AppMain.Settings.ActiveDoc.Settings.Categories.get_Item(bic);
                        catSet.Insert(qCat);

                        //create the binding
                        Binding bind;
                        if (isInstance) bind = AppMain.Settings.App.Create.NewInstanceBinding(catSet);
                        else bind = AppMain.Settings.App.Create.NewTypeBinding(catSet);

                        // A SubTransaction can only start inside an open Transaction, so the
                        // caller must already have one running on the active document.
                        using (var trans = new SubTransaction(AppMain.Settings.ActiveDoc))
                        {
                            if (trans.Start() == TransactionStatus.Started)
                            {
                                // suc carries Insert's own result, and the subtransaction is
                                // committed whether that result is true or false.
                                suc = AppMain.Settings.ActiveDoc.ParameterBindings.Insert(def, bind, bicGroup);
                                trans.Commit();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine(clsGlobals.GetCurrentMethod(), ex);
            }

            // This runs after the try/catch, so the user's shared parameter file setting is put
            // back on success, failure and exception alike. Its return value is ignored.
            OpenDefinitionFile(true);
            return suc;
        }

    }
}
