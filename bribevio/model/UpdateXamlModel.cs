using System;
using picom.model;

namespace bribevio.model
{
    /// <summary>
    /// Image paths the update view binds to: picom's resources, plus the product logo.
    /// </summary>
    public class UpdateXamlModel : SourceModel
    {
        /// <summary>
        /// 产品logo
        /// </summary>
        public String Logo
        {
            get { return Prologo; }
        }
    }
}
