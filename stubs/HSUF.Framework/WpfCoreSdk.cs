// Stand-in for the host's HSUF.Wpf.Core: the exception type, the back-office request interfaces with ApiHandler,
// an in-process back office holding tables of rows, and the work commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using HSUCF.Communication;

namespace HSUF.Wpf.Core
{
    public class HsufException : Exception
    {
        public HsufException(string message) : base(message)
        {
        }
    }
}

namespace HSUF.Wpf.Core.Sdk
{
    public interface IRequest<TResponse>
    {
        int FunctionNo { get; }

        void InitParams(IT2Packer packer);
    }

    public interface IResponse
    {
        void Parser(IT2UnPacker unpacker);
    }

    /// <summary>Sends requests to the back office and parses its answer into the request's response type.</summary>
    public class ApiHandler
    {
        private readonly BackOffice backOffice;

        public ApiHandler(BackOffice backOffice)
        {
            this.backOffice = backOffice;
        }

        public TResponse Execute<TResponse>(IRequest<TResponse> req) where TResponse : IResponse, new()
        {
            return Execute(req, 0);
        }

        public TResponse Execute<TResponse>(IRequest<TResponse> req, int timeout) where TResponse : IResponse, new()
        {
            return Execute(req, timeout, 0, -1, 0, -1, 0);
        }

        /// <summary>Packs the request, calls its function and parses the answer one row at a time.</summary>
        public TResponse Execute<TResponse>(IRequest<TResponse> req, int timeout, int sysnodeId, int a4, int branchNo, int a6, int menuId) where TResponse : IResponse, new()
        {
            var packer = new T2Packer();
            req.InitParams(packer);
            IT2UnPacker unpacker = backOffice.Call(req.FunctionNo, packer);
            var response = new TResponse();
            for (; !unpacker.IsEOF; unpacker.Next())
                response.Parser(unpacker);
            return response;
        }
    }

    /// <summary>
    /// The back office as a store of tables, one per function number. A call answers the rows whose fields equal every
    /// packed field that the rows also carry; packed values left empty, 0 or blank do not filter. A row with a non-zero
    /// error_no fails the call with its error_info. The licence function 691105 always refuses.
    /// </summary>
    public class BackOffice
    {
        public const int LicenceFunction = 691105;

        private readonly Dictionary<int, List<Dictionary<string, object>>> tables = new Dictionary<int, List<Dictionary<string, object>>>();

        /// <summary>Every request received, with its function number and packed fields.</summary>
        public List<KeyValuePair<int, IReadOnlyDictionary<string, object>>> Received { get; } = new List<KeyValuePair<int, IReadOnlyDictionary<string, object>>>();

        public void AddRow(int functionNo, Dictionary<string, object> row)
        {
            lock (tables)
            {
                if (!tables.ContainsKey(functionNo)) tables[functionNo] = new List<Dictionary<string, object>>();
                tables[functionNo].Add(row);
            }
        }

        /// <summary>Loads a JSON file of the form { "functionNo": [ { "field": value, ... }, ... ], ... }.</summary>
        public static BackOffice Load(string path)
        {
            var backOffice = new BackOffice();
            var file = JsonSerializer.Deserialize<Dictionary<string, List<Dictionary<string, JsonElement>>>>(File.ReadAllText(path));
            foreach (var table in file)
                foreach (var row in table.Value)
                    backOffice.AddRow(int.Parse(table.Key), row.ToDictionary(f => f.Key, f => f.Value.ValueKind == JsonValueKind.Number
                        ? (f.Value.TryGetInt32(out int i) ? i : (object)f.Value.GetDouble())
                        : f.Value.ToString()));
            return backOffice;
        }

        public IT2UnPacker Call(int functionNo, T2Packer request)
        {
            List<Dictionary<string, object>> rows;
            lock (tables)
            {
                Received.Add(new KeyValuePair<int, IReadOnlyDictionary<string, object>>(functionNo, request.Fields));
                if (functionNo == LicenceFunction)
                    throw new HsufException("licence refused");
                rows = tables.TryGetValue(functionNo, out var table) ? table.Where(r => Matches(r, request.Fields)).ToList() : new List<Dictionary<string, object>>();
            }
            var failed = rows.FirstOrDefault(r => r.TryGetValue("error_no", out var no) && Text(no) != "0");
            if (failed != null)
                throw new HsufException(failed.TryGetValue("error_info", out var info) ? Text(info) : "");
            var answer = new T2Packer();
            foreach (var row in rows)
            {
                answer.NewRow();
                foreach (var field in row) answer.AddField(field.Key, PackType.PT_STRING, field.Value);
            }
            return new T2UnPacker(answer.PackerBuffer);
        }

        private static bool Matches(Dictionary<string, object> row, IReadOnlyDictionary<string, object> packed)
        {
            return packed.All(f => !row.ContainsKey(f.Key) || IsUnset(f.Value) || Text(row[f.Key]) == Text(f.Value));
        }

        private static bool IsUnset(object value)
        {
            string text = Text(value).Trim();
            return text.Length == 0 || text == "0" || text == "\0";
        }

        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }
    }
}

namespace HSUF.Wpf.Core.Threading
{
    public class WorkResult<TResult>
    {
        public bool IsError { get; set; }

        public string ErrorMessage { get; set; }

        public TResult Result { get; set; }
    }

    public interface IWorkCommand<TRequest, TResult>
    {
        void Execute(TRequest request, Action<WorkResult<TResult>> callback);

        void ExecuteSync(TRequest request, Action<WorkResult<TResult>> callback);
    }

    /// <summary>Runs a piece of work and reports its result, or the exception it threw, to a callback.</summary>
    public class WorkCommand<TRequest, TResult> : IWorkCommand<TRequest, TResult>
    {
        private readonly Func<TRequest, TResult> work;

        public WorkCommand(Func<TRequest, TResult> work)
        {
            this.work = work;
        }

        /// <summary>Runs off the calling thread; the callback is posted to the caller's context, or runs inline without one.</summary>
        public void Execute(TRequest request, Action<WorkResult<TResult>> callback)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            Task.Run(() =>
            {
                var result = Run(request);
                if (context != null) context.Post(_ => callback(result), null);
                else callback(result);
            });
        }

        /// <summary>The callback has run when this returns.</summary>
        public void ExecuteSync(TRequest request, Action<WorkResult<TResult>> callback)
        {
            callback(Run(request));
        }

        private WorkResult<TResult> Run(TRequest request)
        {
            try
            {
                return new WorkResult<TResult> { Result = work(request) };
            }
            catch (Exception e)
            {
                return new WorkResult<TResult> { IsError = true, ErrorMessage = e.Message };
            }
        }
    }
}
