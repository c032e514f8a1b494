using System;

namespace Ralrolio.Core.Domain.Entities.Audit
{
    /// <summary>
    /// Auditoría de acciones <see cref="Entity"/>
    /// </summary>
    public class Audit : Entity
    {
        /// <summary>
        /// Fecha de la acción
        /// </summary>
        public DateTime AuditDate { get; set; }

        /// <summary>
        /// Id de la entidad sobre la que se realiza la acción
        /// </summary>
        public int EntityId { get; set; }

        /// <summary>
        /// Acción sobre la entidad
        /// </summary>
        /// <see cref="AuditAction"/>
        public AuditAction Action { get; set; }

        /// <summary>
        /// Nombre de la acción
        /// </summary>
        public string ActionName { get; set; }

        /// <summary>
        /// Nombre de la entidad
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Nombre completo de la entidad
        /// </summary>
        public string TypeFullName { get; set; }

        /// <summary>
        /// Nombre del ensamblado
        /// </summary>
        public string TypeAssembly { get; set; }

        /// <summary>
        /// Usuario
        /// </summary>
        public string User { get; set; }
    }
}
