// Stand-in for the document-scanning host program's plug-in API: the interfaces and enums that an
// export connector and its host exchange, with only the members that this project calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base
{
    /// <summary>How a connector takes documents: whole documents, or page by page.</summary>
    public enum ReleaseMode { SinglePageMode, MultipageMode }

    public enum ReleaseResult { Success, Abort }

    /// <summary>The host's licence data.</summary>
    public interface IApplication
    {
        /// <summary>The host's serial number; empty when the host is not registered.</summary>
        string SerialNumber { get; }
    }

    public interface IExporter { }

    public interface IJob { }

    public interface IIndexField { }

    public interface IPage
    {
        int Number { get; }
        int SheetNumber { get; }
        DateTime CreationDateTime { get; }
        string OutputFileName { get; }
    }

    public interface IPageEx : IPage
    {
        IDictionary<string, string> Properties { get; }
    }

    public interface IDocument
    {
        int Number { get; }
        DateTime CreationDateTime { get; }
        int IndexDataCount { get; }
        Guid GetIndexDataId(int position);
        string GetIndexDataLabel(int position);
        string GetIndexDataValue(int position);
        string GetIndexDataValue(string label);
        int PageCount { get; }
        /// <summary>The page at 1-based pageNumber.</summary>
        IPage GetPage(int pageNumber);
    }

    public interface IBatch
    {
        string Name { get; }
        int DocumentCount { get; }
        /// <summary>The document at 1-based documentNumber.</summary>
        IDocument GetDocument(int documentNumber);
    }

    /// <summary>The first version of the export connector contract.</summary>
    public interface IReleaseScript
    {
        Guid Id { get; }
        string Name { get; }
        string Description { get; }
        ReleaseMode WorkingMode { get; }
        bool IsSupported(ReleaseMode mode);
        void DeserializeSettings(Stream input);
        void SerializeSettings(Stream output);
        void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
        object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
        object StartBatch(IBatch batch);
        object StartDocument(IDocument doc);
        void Release(IDocument doc);
        void Release(IPage page);
        void EndDocument(IDocument doc, object handle, ReleaseResult result);
        void EndBatch(IBatch batch, object handle, ReleaseResult result);
        void EndRelease(object handle, ReleaseResult result);
    }

    /// <summary>The current contract: setup and release receive the host's licence data.</summary>
    public interface IReleaseScript2 : IReleaseScript
    {
        void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData);
        void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData);
        object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData);
    }
}
