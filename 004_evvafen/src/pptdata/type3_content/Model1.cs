using System.Data.Linq.Mapping;
using System.Data.Linq;
using Word=Microsoft.Office.Interop.PowerPoint;

namespace evvafen.pptdata.type3_content
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    
    internal partial class Model1
    {
        // Model1 Constructor
        public Model1() {
        }
    }
}
