namespace Ralrolio.Core.Domain.Entities.Metadata
{
    /// <summary>
    /// Definition of an extra field for TEntity, with each entity's value held as a string in
    /// MetadataValue. Order sets painting order and Required marks the field mandatory.
    /// </summary>
    public abstract class Metadata<TEntity> : Entity where TEntity : Entity
    {
        /// <summary>
        /// Nombre del metadata.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Título del metadata.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Tipo del metadata.
        /// </summary>
        public MetadataType MetadataType { get; set; }

        /// <summary>
        /// Indica si es obligatorio.
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// Orden de pintado.
        /// </summary>
        public int Order { get; set; }


        /// <summary>
        /// Constructor.
        /// </summary>
        protected Metadata() : base() { }
    }
}
