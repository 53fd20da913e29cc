/*
 * Loads a folder's data into a Summary. ReadFiles resets sensor state, reads each selected file
 * and, in the FarmWorks context, also imports resources from each card model. ReadResources
 * imports a card's setup stream and registers its clients, farms, fields, chemicals, fertilizers,
 * products, tank mixes and operators. The summary is finalized once, after all reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RallaRia.EIC.Models.RCD;

namespace Brimeto.Ag.FarmModel.RallaRia
{

    public class JDGS3FolderReader : IFolderReader
    {
        internal readonly List<JDFile> _files = new List<JDFile>();

        public JDGS3FolderReader(string folder)
        {
            Folder = folder;
        }

        internal IList<RcdCardModel> CardModels { get; set; } = new List<RcdCardModel>();

        public string Context { get; set; }
        public IReadOnlyList<IFile> Files => _files;

        public string Folder { get; }

        public Settings UserSettings => null;

        public bool ReadFiles(Summary summary)
        {
            // The reset runs once per call, before any file is read.
            JDSensorHelper.ResetSensors();

            // True if at least one selected file was read, or at least one card model was
            // processed in the FarmWorks context.
            var success = false;
            foreach (var file in _files)
            {
                if (file.IsSelected)
                {
                    file.Read(summary);
                    success = true;
                }
            }

            // The comparison ignores case, so "farmworks" also matches. A null or different
            // Context skips the card models.
            if (string.Equals(Context, "FarmWorks", StringComparison.InvariantCultureIgnoreCase))
            {
                foreach (var cardMode in CardModels)
                {
                    ReadResources(cardMode, summary);
                    success = true;
                }
            }

            // Finalization runs even when success stays false.
            summary.FinalizeSummary();

            return success;
        }

        public void ReadResources(RcdCardModel jdModel, Summary fmSummary)
        {
            // A null model or a model without a setup stream is skipped with no log entry.
            if (jdModel?.SetupStream == null)
            {
                return;
            }

            try
            {
                // Boundaries are processed before Import and passed to each field created below.
                var boundaries = JDHelper.ProcessBoundaries(jdModel);

                jdModel.SetupStream.Import();

                foreach (var client in jdModel.SetupStream.Setup.Clients)
                {
                    fmSummary.GetOrCreateClient(client);
                }
                foreach (var farm in jdModel.SetupStream.Setup.Farms)
                {
                    fmSummary.GetOrCreateFarm(farm);
                }
                foreach (var field in jdModel.SetupStream.Setup.Fields)
                {
                    fmSummary.GetOrCreateField(field, boundaries);
                }
                foreach (var c in jdModel.SetupStream.Setup.Chemicals)
                {
                    fmSummary.GetOrCreateChemicalAsProduct(c);
                }
                foreach (var f in jdModel.SetupStream.Setup.Fertilizers)
                {
                    fmSummary.GetOrCreateFertilizer(f);
                }
                foreach (var p in jdModel.SetupStream.Setup.Products)
                {
                    fmSummary.GetOrCreateProduct(p);
                }
                foreach (var tm in jdModel.SetupStream.Setup.ProductMixes)
                {
                    fmSummary.GetOrCreateTankMix(tm);
                }
                foreach (var o in jdModel.SetupStream.Setup.Operators)
                {
                    fmSummary.GetOrCreateOperator(o);
                }
            }
            catch (Exception e)
            {
                // An exception stops the remaining registrations for this card and is logged with
                // the card path. It is not rethrown.
                fmSummary.AddLogMessage(e, StatusCode.Error, "Resource File", jdModel.SetupStream.CardPath);
            }
            finally
            {
                // Release runs whether the import succeeded or threw.
                jdModel.SetupStream.Release();
            }
        }
    }
}
