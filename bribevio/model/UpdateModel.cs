namespace bribevio.model
{
    /// <summary>
    /// Plain holder with no validation, so any of these strings may be null.
    /// </summary>
    public class UpdateModel
    {
 

        /// <summary>
        /// 版本包名称
        /// </summary>
        public string files { get; set; }

        /// <summary>
        /// 版本升级提示
        /// </summary>
        public string logs { get; set; }

        /// <summary>
        /// 版本名称
        /// </summary>
        public string version { get; set; }

    }
}
