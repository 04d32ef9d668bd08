// Stand-in for the Revit API (RevitAPI.dll): transactions, sub-transactions and the failure
// (warning) handling a commit goes through.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// One open transaction per document. Commit keeps the changes and raises DocumentChanged;
    /// Dispose without Commit rolls every change back.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly Document _doc;
        private readonly string _name;
        private readonly FailureHandlingOptions _options = new FailureHandlingOptions();
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document) : this(document, null) { }
        public Transaction(Document document, string name)
        {
            _doc = document;
            _name = name;
        }

        public TransactionStatus Start() => Start(_name);
        public TransactionStatus Start(string transactionName)
        {
            if (string.IsNullOrEmpty(transactionName)) throw new InvalidOperationException("A transaction needs a name.");
            if (_doc.Open != null) throw new InvalidOperationException("The document already has an open transaction.");
            _doc.Open = this;
            return _status = TransactionStatus.Started;
        }

        public FailureHandlingOptions GetFailureHandlingOptions() => _options;
        public TransactionStatus Commit() => Commit(_options);

        /// <summary>
        /// Warnings posted during the transaction go to the options' preprocessor first; the ones
        /// left are printed to the console, as Revit would show them.
        /// </summary>
        public TransactionStatus Commit(FailureHandlingOptions options)
        {
            if (_status != TransactionStatus.Started) throw new InvalidOperationException("The transaction has not been started.");
            if (_doc.Warnings.Any()) options.Preprocessor?.PreprocessFailures(new FailuresAccessor(_doc));
            foreach (var w in _doc.Warnings) Console.WriteLine("Warning: " + w.Text);
            _doc.Open = null;
            _status = TransactionStatus.Committed;
            _doc.CommitAll();
            return _status;
        }

        public void Dispose()
        {
            if (_status != TransactionStatus.Started) return;
            _doc.RollBack(0);
            _doc.Warnings.Clear();
            _doc.Open = null;
            _status = TransactionStatus.RolledBack;
        }
    }

    /// <summary>Starts only inside an open transaction; Dispose without Commit undoes its part.</summary>
    public class SubTransaction : IDisposable
    {
        private readonly Document _doc;
        private TransactionStatus _status = TransactionStatus.Uninitialized;
        private int _mark;

        public SubTransaction(Document document) { _doc = document; }

        public TransactionStatus Start()
        {
            if (_doc.Open == null) throw new InvalidOperationException("A sub-transaction needs an open transaction.");
            _mark = _doc.Mark;
            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (_status != TransactionStatus.Started) throw new InvalidOperationException("The sub-transaction has not been started.");
            return _status = TransactionStatus.Committed;
        }

        public void Dispose()
        {
            if (_status != TransactionStatus.Started || _doc.Open == null) return;
            _doc.RollBack(_mark);
            _status = TransactionStatus.RolledBack;
        }
    }

    public class FailureHandlingOptions
    {
        internal IFailuresPreprocessor Preprocessor;
        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            Preprocessor = preprocessor;
            return this;
        }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    /// <summary>The preprocessor's answer is not read: the commit goes on.</summary>
    public enum FailureProcessingResult { Continue }

    /// <summary>The warnings posted in the transaction being committed.</summary>
    public class FailuresAccessor
    {
        private readonly Document _doc;
        internal FailuresAccessor(Document doc) { _doc = doc; }
        public IList<FailureMessageAccessor> GetFailureMessages() => _doc.Warnings.ToList();
        public void DeleteWarning(FailureMessageAccessor failure) => _doc.Warnings.Remove(failure);
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;
        internal readonly string Text;
        internal FailureMessageAccessor(FailureDefinitionId id, string text) { _id = id; Text = text; }
        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    /// <summary>One object per failure, so ids compare by identity.</summary>
    public class FailureDefinitionId
    {
        internal FailureDefinitionId() { }
    }

    /// <summary>The failures the stand-in posts: CopyElements reusing a type the destination already has.</summary>
    public static class BuiltInFailures
    {
        public static class CopyPasteFailures
        {
            public static FailureDefinitionId CannotCopyDuplicates { get; } = new FailureDefinitionId();
        }
    }
}
