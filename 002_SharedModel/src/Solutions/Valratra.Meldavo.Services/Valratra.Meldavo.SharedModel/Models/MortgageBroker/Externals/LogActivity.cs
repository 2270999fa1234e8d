using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    /// <summary>
    /// One logged activity entry. Every member except Id is nullable, so readers must allow for a
    /// missing type, note, author or creation date.
    /// </summary>
    public class LogActivity
    {
        public LogActivity()
        {
        }
        public int Id { get; set; }

        /// <summary>
        /// Tipo da Actividade / Tipe of activity
        /// </summary>
        public virtual LogActivityType? LogActivityType { get; set; }
        /// <summary>
        /// Notas / Notes
        /// </summary> 
        public string? Comment { get; set; }
        /// <summary>
        /// Nome do Utilizador que criou o Registo
        /// </summary>
        public string? CreatedBy { get; set; }
        /// <summary>
        /// Data de criação
        /// </summary>
        public DateTime? CreatedDate { get; set; }
    }
}
