using System;

namespace Valratra.Meldavo.SharedModel.Models.MortgageBroker.Externals
{
    /// <summary>
    /// Tipo de Actividade / Activity Type
    ///  - Chamada / Call
    ///  - Enviar e-mail de apresentação / Send presentation mail
    ///  - Reunião presencial / Face to face interview
    /// </summary>
    public class LogActivityType
    {
        public LogActivityType()
        {
        }

        public int Id { get; set; }
        /// <summary>
        /// Designação da Estado / Name of the status
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// Descrição ou razão de a estado ter que existir / Description or reason why the status should exist
        /// </summary>
        public string? Description { get; set; }
        public string? ResourceKeyName { get; set; }
        public bool? Disabled { get; set; }
        public int? Order { get; set; }
        public string? CssClass { get; set; }
        public string? IconCssClass { get; set; }

        /// <summary>
        /// Nome do Utilizador que criou o Registo
        /// </summary>
        public string? CreatedBy { get; set; }
        /// <summary>
        /// Data de criação
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Nome do Utilizador que atualizou o Registo
        /// </summary>
        public string? UpdatedBy { get; set; }
        /// <summary>
        /// Data de atualização
        /// </summary>
        public DateTime? UpdatedDate { get; set; }

    }
}
