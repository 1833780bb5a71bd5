// Stand-in for the maker's core library: what a service returns.
namespace RalrarexCoreV2.Extension
{
    public class ResultModel<T>
    {
        public bool Status { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
}
