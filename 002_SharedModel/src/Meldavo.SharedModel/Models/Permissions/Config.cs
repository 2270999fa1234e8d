namespace Valratra.Meldavo.SharedModel.Models.Permissions
{
    /// <summary>
    /// Application configurations.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// The configurations identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Identifies if the current environment is for production.
        /// </summary>
        public bool IsProductionEnvironment { get; set; }

        /// <summary>
        /// The AzureFunctions API endpoint base URL.
        /// </summary>
        /// <value>
        /// The azure functions base endpoint.
        /// </value>
        public string AzurefunctionsBaseEndPoint { get; set; }
    }
}
