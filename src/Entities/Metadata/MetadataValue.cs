namespace Ralrolio.Core.Domain.Entities.Metadata
{
    /// <summary>
    /// Clase que almacena el valor de un metadata.
    /// </summary>
    /// <typeparam name="TEntity">Entidad</typeparam>
    /// <typeparam name="TMetadata">Metadata</typeparam>
    /// <remarks>
    /// Se añade el paramétro para indicar que va a incluir entidades en el valor.
    /// </remarks>
    public abstract class MetadataValue<TEntity, TMetadata> : Entity where TEntity : Entity where TMetadata : Metadata<TEntity>
    {
        /// <summary>
        /// Valor del Metadata
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Entidad.
        /// </summary>
        public virtual TEntity Entity { get; set; }

        /// <summary>
        /// Metadata.
        /// </summary>
        public virtual TMetadata Metadata { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected MetadataValue() : base() { }
    }
}
