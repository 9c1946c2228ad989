// Stand-in for the PowerPoint interop assembly, which no package registry here serves: PowerPoint
// is the host that loads this add-in. evvafen only imports the namespace and calls nothing in it,
// so the namespace is all this file declares.
namespace Microsoft.Office.Interop.PowerPoint
{
}
