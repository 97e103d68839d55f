/*
 * Stores the settings of a folded-form splitter step and moves them between a versioned binary
 * stream and a setup dialog. Deserialize goes through the private constructor, which reads a
 * leading version number and then the fields in a fixed order; versions 0, 1 and 2 differ only in
 * how overlap and image processing are stored. Any exception raised while reading fields is
 * swallowed and replaced with a full set of defaults, so callers get an object rather than an
 * error. Serialize always writes version 2 in the exact order that case 2 reads, so the two must
 * be changed together. Setup saves the export connector settings, copies the fields into
 * SetupDialog, and copies them back only on OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using Kofax.Eclipse.Base;

using GALRANIA.Common;
using CB_FoldedFormSplitter_3._3.Dialogs;

namespace CB_FoldedFormSplitter_3._3
{
    /// <summary>
    /// Field initialisers run before the constructor body, so a field keeps its initial value until
    /// a version branch or the fallback block assigns it.
    /// </summary>
    internal class SplitterSettings
    {
        internal ImageSelection ImageSelection = ImageSelection.All;
        internal bool OfSize = true;
        internal string ImageList = string.Empty;
        /// <summary>
        /// These have no initialiser and stay at SizeF.Empty (0 × 0) until deserialisation or the
        /// fallback sets them.
        /// </summary>
        internal SizeF MinimumCm;
        internal SizeF MaximumCm;
        internal bool OfResolution = false;
        internal int Resolution = 200;
        internal bool ChangeEdges = false;
        internal int Edges = 0;
        internal float CropLeftBorderCm = 0.0f;
        internal float CropRightBorderCm = 0.0f;
        internal float AddLeftBorderCm = 0.0f;
        internal float AddRightBorderCm = 0.0f;
        internal int Segments = 2;
        internal List<Point> Sequence = new List<Point>();
        internal float OverlapCm = 0.0f;
        /// <summary>
        /// Fixed at 2 rows by 10 columns, so 20 ints. The read and write loops walk it row by row
        /// using GetLength. Resizing it therefore changes the stream layout and misaligns every
        /// field after it in existing streams.
        /// </summary>
        internal int[,] Delete = new int[2, 10];
        /// <summary>
        /// No initialiser, so it is 0 until read; the fallback sets 20.
        /// </summary>
        internal int BlankLevel;
        internal ImageProcessing ImageProcessing;
        internal bool ShowSegments;
        internal Guid Connector = Guid.Empty;
        /// <summary>
        /// Keyed by Guid, the same type as Connector. It is serialised as a whole through
        /// WriteConnectorSettings and ReadConnectorSettings.
        /// </summary>
        internal IDictionary<Guid, byte[]> ConnectorSettings = new Dictionary<Guid, byte[]>();

        /// <summary>
        /// Private, so Deserialize is the only construction path here. A stream that ends early,
        /// holds bad data or carries an unknown version still yields a populated object via the
        /// catch block.
        /// </summary>
        private SplitterSettings(string stringId, Stream input)
        {
            // The Deserializer is created outside the try, so an exception from its own
            // construction is not caught and propagates to the caller. The using block disposes it
            // on both the success and fallback paths.
            using (Deserializer deserializer = new Deserializer(input))
            {
                try
                {
                    // The first Int32 is the format version; every field read after it depends on
                    // this value.
                    switch (deserializer.ReadInt32())
                    {
                        // Version 0 has the same layout as version 1 up to Sequence, has no
                        // overlap value, and stores image processing as a flag plus an int.
                        case 0:

                            this.ImageSelection = (ImageSelection)deserializer.ReadInt32();
                            this.OfSize = deserializer.ReadBoolean();
                            this.ImageList = deserializer.ReadString();
                            this.MinimumCm = new SizeF(deserializer.ReadSingle(), deserializer.ReadSingle());
                            this.MaximumCm = new SizeF(deserializer.ReadSingle(), deserializer.ReadSingle());
                            this.OfResolution = deserializer.ReadBoolean();
                            this.Resolution = deserializer.ReadInt32();
                            this.ChangeEdges = deserializer.ReadBoolean();
                            this.Edges = deserializer.ReadInt32();
                            this.CropLeftBorderCm = deserializer.ReadSingle();
                            this.CropRightBorderCm = deserializer.ReadSingle();
                            this.AddLeftBorderCm = deserializer.ReadSingle();
                            this.AddRightBorderCm = deserializer.ReadSingle();
                            this.Segments = deserializer.ReadInt32();
                            this.Sequence = deserializer.ReadListPoint();
                            // Versions 0 and 1 have no overlap field, so zero is assigned rather
                            // than read.
                            this.OverlapCm = 0.0f;
                            for (int row = 0; row < this.Delete.GetLength(0); row++)
                            {
                                for (int column = 0; column < this.Delete.GetLength(1); column++)
                                {
                                    this.Delete[row, column] = deserializer.ReadInt32();
                                }
                            }
                            this.BlankLevel = deserializer.ReadInt32();
                            this.ImageProcessing = ImageProcessing.None;
                            // In version 0, a true flag followed by 1 gives BiTonal, and any other
                            // int gives Color. A false flag gives None.
                            if (deserializer.ReadBoolean())
                            {
                                this.ImageProcessing = 1 == deserializer.ReadInt32() ? ImageProcessing.BiTonal : ImageProcessing.Color;
                            }
                            else
                            {
                                // The int is still present in the stream when the flag is false.
                                // Reading and discarding it keeps the following ShowSegments,
                                // Connector and ConnectorSettings reads aligned.
                                deserializer.ReadInt32();
                            }
                            this.ShowSegments = deserializer.ReadBoolean();
                            this.Connector = deserializer.ReadGuid();
                            this.ConnectorSettings = deserializer.ReadConnectorSettings();
                            break;

                        // Version 1 stores ImageProcessing directly as its enum's integer value
                        // and still has no overlap.
                        case 1:

                            this.ImageSelection = (ImageSelection)deserializer.ReadInt32();
                            this.OfSize = deserializer.ReadBoolean();
                            this.ImageList = deserializer.ReadString();
                            this.MinimumCm = new SizeF(deserializer.ReadSingle(), deserializer.ReadSingle());
                            this.MaximumCm = new SizeF(deserializer.ReadSingle(), deserializer.ReadSingle());
                            this.OfResolution = deserializer.ReadBoolean();
                            this.Resolution = deserializer.ReadInt32();
                            this.ChangeEdges = deserializer.ReadBoolean();
                            this.Edges = deserializer.ReadInt32();
                            this.CropLeftBorderCm = deserializer.ReadSingle();
                            this.CropRightBorderCm = deserializer.ReadSingle();
                            this.AddLeftBorderCm = deserializer.ReadSingle();
                            this.AddRightBorderCm = deserializer.ReadSingle();
                            this.Segments = deserializer.ReadInt32();
                            this.Sequence = deserializer.ReadListPoint();
                            this.OverlapCm = 0.0f;
                            for (int row = 0; row < this.Delete.GetLength(0); row++)
                            {
                                for (int column = 0; column < this.Delete.GetLength(1); column++)
                                {
                                    this.Delete[row, column] = deserializer.ReadInt32();
                                }
                            }
                            this.BlankLevel = deserializer.ReadInt32();
                            // Cast straight from the stored int with no range check.
                            this.ImageProcessing = (ImageProcessing)deserializer.ReadInt32();
                            this.ShowSegments = deserializer.ReadBoolean();
                            this.Connector = deserializer.ReadGuid();
                            this.ConnectorSettings = deserializer.ReadConnectorSettings();
                            break;

                        // Version 2 is the layout Serialize writes: identical to version 1 except
                        // OverlapCm is read right after Sequence.
                        case 2:

                            this.ImageSelection = (ImageSelection)deserializer.ReadInt32();
                            this.OfSize = deserializer.ReadBoolean();
                            this.ImageList = deserializer.ReadString();
                            this.MinimumCm = new SizeF(deserializer.ReadSingle(), deserializer.ReadSingle());
                            this.MaximumCm = new SizeF(deserializer.ReadSingle(), deserializer.ReadSingle());
                            this.OfResolution = deserializer.ReadBoolean();
                            this.Resolution = deserializer.ReadInt32();
                            this.ChangeEdges = deserializer.ReadBoolean();
                            this.Edges = deserializer.ReadInt32();
                            this.CropLeftBorderCm = deserializer.ReadSingle();
                            this.CropRightBorderCm = deserializer.ReadSingle();
                            this.AddLeftBorderCm = deserializer.ReadSingle();
                            this.AddRightBorderCm = deserializer.ReadSingle();
                            this.Segments = deserializer.ReadInt32();
                            this.Sequence = deserializer.ReadListPoint();
                            this.OverlapCm = deserializer.ReadSingle();
                            for (int row = 0; row < this.Delete.GetLength(0); row++)
                            {
                                for (int column = 0; column < this.Delete.GetLength(1); column++)
                                {
                                    this.Delete[row, column] = deserializer.ReadInt32();
                                }
                            }
                            this.BlankLevel = deserializer.ReadInt32();
                            this.ImageProcessing = (ImageProcessing)deserializer.ReadInt32();
                            this.ShowSegments = deserializer.ReadBoolean();
                            this.Connector = deserializer.ReadGuid();
                            this.ConnectorSettings = deserializer.ReadConnectorSettings();
                            break;

                        default:

                            // Thrown inside the try, so the catch below turns an unknown version
                            // into defaults; the message text, including stringId, is discarded.
                            throw new Exception(stringId + ": Deserialization: Unexpected version.");
                    }
                }
                catch (Exception) 
                {
                    // Reset for any failure during reading, including a stream that runs out
                    // partway through. Fields already read are overwritten by the defaults below.
                    this.ImageSelection = ImageSelection.All;
                    this.OfSize = true;
                    this.ImageList = string.Empty;
                    // The default size range depends on the current region's measurement system.
                    if (RegionInfo.CurrentRegion.IsMetric)
                    {
                        this.MinimumCm = new SizeF(40.0f, 28.0f);
                        this.MaximumCm = new SizeF(45.0f, 32.0f);
                    }
                    else
                    {
                        // For non-metric regions the defaults are whole inches expressed in
                        // centimetres, e.g. 40.64 = 16 × 2.54 and 25.4 = 10 × 2.54.
                        this.MinimumCm = new SizeF(40.64f, 25.4f);
                        this.MaximumCm = new SizeF(45.72f, 30.48f);
                    }
                    this.OfResolution = false;
                    this.Resolution = 200;
                    this.ChangeEdges = false;
                    this.Edges = 0;
                    this.CropLeftBorderCm = 0.0f;
                    this.CropRightBorderCm = 0.0f;
                    this.AddLeftBorderCm = 0.0f;
                    this.AddRightBorderCm = 0.0f;
                    this.Segments = 2;
                    // A fresh list is created so that no partially read list is kept. It gets four
                    // default points in this fixed order.
                    this.Sequence = new List<Point>();
                    this.Sequence.Add(new Point(1, 0));
                    this.Sequence.Add(new Point(0, 1));
                    this.Sequence.Add(new Point(1, 1));
                    this.Sequence.Add(new Point(0, 0));
                    this.OverlapCm = 0.0f;
                    this.BlankLevel = 20;
                    this.ImageProcessing = ImageProcessing.None;
                    this.ShowSegments = false;
                    // Default connector id used when no valid settings could be read.
                    this.Connector = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
                    // Starts empty; entries are added only through the setup dialog.
                    this.ConnectorSettings = new Dictionary<Guid, byte[]>();
                }
            }
        }

        /// <summary>
        /// Entry point for loading. It never returns null, because the constructor falls back to
        /// defaults rather than failing on bad field data.
        /// </summary>
        internal static SplitterSettings Deserialize(string stringId, Stream input)
        {
            return new SplitterSettings(stringId, input);
        }

        /// <summary>
        /// Writes the current layout (version 2). Each write below must stay in the same position
        /// as the matching read in case 2 of the constructor.
        /// </summary>
        internal void Serialize(string stringId, Stream output)
        {
            using (Serializer serializer = new Serializer(output))
            {
                // Always 2, so data saved by this method is read back through the version 2
                // branch.
                serializer.Write(2);   //version
                serializer.Write((int)this.ImageSelection);
                serializer.Write(this.OfSize);
                serializer.Write(this.ImageList);
                serializer.Write(this.MinimumCm.Width);
                serializer.Write(this.MinimumCm.Height);
                serializer.Write(this.MaximumCm.Width);
                serializer.Write(this.MaximumCm.Height);
                serializer.Write(this.OfResolution);
                serializer.Write(this.Resolution);
                serializer.Write(this.ChangeEdges);
                serializer.Write(this.Edges);
                serializer.Write(this.CropLeftBorderCm);
                serializer.Write(this.CropRightBorderCm);
                serializer.Write(this.AddLeftBorderCm);
                serializer.Write(this.AddRightBorderCm);
                serializer.Write(this.Segments);
                // Written just before OverlapCm, mirroring ReadListPoint followed by ReadSingle in
                // case 2.
                serializer.Write(this.Sequence);
                serializer.Write(this.OverlapCm);
                // Same row-major walk over the 2 × 10 array as the reading loop, giving 20 ints.
                for (int row = 0; row < this.Delete.GetLength(0); row++)
                {
                    for (int column = 0; column < this.Delete.GetLength(1); column++)
                    {
                        serializer.Write(this.Delete[row, column]);
                    }
                }
                serializer.Write(this.BlankLevel);
                // Stored as the enum's int value, which case 2 casts back without translation.
                serializer.Write((int)this.ImageProcessing);
                serializer.Write(this.ShowSegments);
                serializer.Write(this.Connector);
                // Last item in the stream, matching ReadConnectorSettings as the final read.
                serializer.WriteConnectorSettings(this.ConnectorSettings);
            }
        }

        /// <summary>
        /// Interactive editing of the settings. The dialog is seeded from this object, and its
        /// values replace this object's fields only when it returns OK.
        /// </summary>
        internal void Setup(string stringId, IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            // The export connector settings instance is created from the license data's serial
            // number and license level, then saved before the dialog opens. This happens whether
            // or not the user later confirms.
            ExportConnectorSettings.CreateInstance(stringId, licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
            ExportConnectorSettings.Instance.Save();

            // Every field is copied into the dialog before it is shown, so the dialog opens with
            // the current values. Sequence, Delete and ConnectorSettings are assigned as
            // references.
            SetupDialog setupDialog = new SetupDialog(exporters, job, releaseData, licenseData);
            setupDialog.ImageSelection = this.ImageSelection;
            setupDialog.OfSize = this.OfSize;
            setupDialog.ImageList = this.ImageList;
            setupDialog.MinimumCm = this.MinimumCm;
            setupDialog.MaximumCm = this.MaximumCm;
            setupDialog.OfResolution = this.OfResolution;
            setupDialog.Resolution = this.Resolution;
            setupDialog.ChangeEdges = this.ChangeEdges;
            setupDialog.Edges = this.Edges;
            setupDialog.CropLeftBorderCm = this.CropLeftBorderCm;
            setupDialog.CropRightBorderCm = this.CropRightBorderCm;
            setupDialog.AddLeftBorderCm = this.AddLeftBorderCm;
            setupDialog.AddRightBorderCm = this.AddRightBorderCm;
            setupDialog.Segments = this.Segments;
            setupDialog.Sequence = this.Sequence;
            setupDialog.OverlapCm = this.OverlapCm;
            setupDialog.Delete = this.Delete;
            setupDialog.BlankLevel = this.BlankLevel;
            setupDialog.ImageProcessing = this.ImageProcessing;
            setupDialog.ShowSegments = this.ShowSegments;
            setupDialog.Connector = this.Connector;
            setupDialog.ConnectorSettings = this.ConnectorSettings;

            // Only DialogResult.OK copies the dialog's values back; for any other result this
            // object's fields are not reassigned.
            if (DialogResult.OK == setupDialog.ShowDialog())
            {
                this.ImageSelection = setupDialog.ImageSelection;
                this.OfSize = setupDialog.OfSize;
                this.ImageList = setupDialog.ImageList;
                this.MinimumCm = setupDialog.MinimumCm;
                this.MaximumCm = setupDialog.MaximumCm;
                this.OfResolution = setupDialog.OfResolution;
                this.Resolution = setupDialog.Resolution;
                this.ChangeEdges = setupDialog.ChangeEdges;
                this.Edges = setupDialog.Edges;
                this.CropLeftBorderCm = setupDialog.CropLeftBorderCm;
                this.CropRightBorderCm = setupDialog.CropRightBorderCm;
                this.AddLeftBorderCm = setupDialog.AddLeftBorderCm;
                this.AddRightBorderCm = setupDialog.AddRightBorderCm;
                this.Segments = setupDialog.Segments;
                this.Sequence = setupDialog.Sequence;
                this.OverlapCm = setupDialog.OverlapCm;
                this.Delete = setupDialog.Delete;
                this.BlankLevel = setupDialog.BlankLevel;
                this.ImageProcessing = setupDialog.ImageProcessing;
                this.ShowSegments = setupDialog.ShowSegments;
                this.Connector = setupDialog.Connector;
                this.ConnectorSettings = setupDialog.ConnectorSettings;
            }
            // Disposed after the values have been read back, since the dialog's properties are
            // read after ShowDialog returns.
            setupDialog.Dispose();
        }
    }
}
