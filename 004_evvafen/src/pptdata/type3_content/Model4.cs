namespace evvafen.pptdata.type3_content
{
    internal partial class Model4
    {
        /// <summary>
        /// Empty constructor; other partial parts of Model4 may add members.
        /// </summary>
        public Model4 () {

        }
    }
}
