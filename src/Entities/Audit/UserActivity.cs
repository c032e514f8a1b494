using System;

namespace Ralrolio.Core.Domain.Entities.Audit
{
    /// <summary>
    /// Plain record of a user's use of a view. ClosingDate is nullable and stays null until set.
    /// DurationInUse is stored as given: nothing here derives it from OpeningDate and ClosingDate,
    /// and this class does not fix its unit. User and Empresa are free text with no checks.
    /// </summary>
    public class UserActivity : Entity
    {
        /// <summary>
        /// Usuario
        /// </summary>
        private string user;

        /// <summary>
        /// Vista del usuario
        /// </summary>
        private string viewName;

        /// <summary>
        /// Fecha de apertura de la vista
        /// </summary>
        private DateTime openingDate;

        /// <summary>
        /// Fecha de cierre de la vista
        /// </summary>
        private DateTime? closingDate;

        /// <summary>
        /// Tiempo en uso de la vista para el usuario
        /// </summary>
        private long durationInUse;

        /// <summary>
        /// Empresa del usuario
        /// </summary>
        private string empresa;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public UserActivity()
        {
        }

        #region Getters, setters

        /// <summary>
        /// Usuario
        /// </summary>
        public string User
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Vista del usuario
        /// </summary>
        public string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }

        /// <summary>
        /// Fecha de apertura de la vista
        /// </summary>
        public DateTime OpeningDate
        {
            get { return openingDate; }
            set { openingDate = value; }
        }

        /// <summary>
        /// Fecha de cierre de la vista
        /// </summary>
        public DateTime? ClosingDate
        {
            get { return closingDate; }
            set { closingDate = value; }
        }

        /// <summary>
        /// Tiempo en uso de la vista para el usuario
        /// </summary>
        public long DurationInUse
        {
            get { return durationInUse; }
            set { durationInUse = value; }
        }

        /// <summary>
        /// Empresa del usuario
        /// </summary>
        public string Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        #endregion
    }
}
