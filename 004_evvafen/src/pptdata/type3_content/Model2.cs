namespace evvafen.pptdata.type3_content {
    partial class Model2 {
        /// <summary>
        /// Public parameterless constructor, so callers can create an instance without arguments.
        /// </summary>
        public Model2() {
        }
    }
}
