using System;

namespace Ralrolio.Core.Domain.Entities.Audit
{
	/// <summary>
	/// Contador de acciones
    /// <see cref="Entity"/>
	/// </summary>
    public class Counter : Entity
    {
        /// <summary>
        /// Fecha de la acción
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Número de acciones
        /// </summary>
        public int Numero { get; set; }
    }
}
