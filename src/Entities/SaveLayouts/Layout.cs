/*
 * A saved grid layout keyed by screen, grid, user and name. These four properties carry
 * DomainSignature, while the flags and the serialized StreamLayout do not.
 */
namespace Ralrolio.Core.Domain.Entities.SaveLayouts
{
    public class Layout : Entity
    {
        protected internal Layout() : base()
        {
        }

        [DomainSignature]
        public string Screen { get; set; }
        [DomainSignature]
        public string Grid { get; set; }
        [DomainSignature]
        public virtual int UserId { get; set; }
        [DomainSignature]
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public bool IsOriginalLayout { get; set; }
        public bool IsDefault { get; set; }
        public string StreamLayout { get; set; }
    }
}
