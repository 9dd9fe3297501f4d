// Stand-in for the application server's business-process context dataset, written for this
// project: nothing reads it here.
using System.Data;

namespace Ice.Bpm.Context
{
    public class ContextDataSet : DataSet
    {
        public ContextDataSet()
        {
            DataSetName = "ContextDataSet";
        }
    }
}
