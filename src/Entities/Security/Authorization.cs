/*
 * Declares the permission vocabulary in two forms: three data-contract enums for modules, groups
 * and sections, and a static class of string constants that mostly follow an Acceso or Crud prefix
 * plus an area. Nothing here links the two forms: no enum member maps to a constant, and no group
 * is assigned to a module. Every constant's text equals its field name except
 * AccesoCalculoAtrasosAutomaticos and CrudCalculoAtrasosAutomaticos. Because all the strings are
 * compile-time constants, callers can use them in attribute arguments and switch case labels,
 * which plain static fields would not allow.
 */
using System.Runtime.Serialization;
namespace Ralrolio.Core.Domain.Entities.Security
{
    /// <summary>
    /// EnumMember sets no Value, so the data contract writes each member as its own name and
    /// renaming a member changes the serialized text. The integer values come from declaration
    /// order instead, so reordering members changes the numbers but not the names.
    /// </summary>
    [DataContract]
    public enum ModulePermissions
    {
        /// <summary>
        /// Value 0, which is also default(ModulePermissions), so an uninitialized field of this
        /// type reads as iEvolution and cannot be told apart from an explicit choice of it.
        /// </summary>
        [EnumMember]
        iEvolution,
        [EnumMember]
        Laboral,
        [EnumMember]
        Facturacion,
        /// <summary>
        /// Last module member, value 3; a new module appended after it gets 4 and leaves the
        /// existing numbers as they are.
        /// </summary>
        [EnumMember]
        Contabilidad
    }

    /// <summary>
    /// Only members carrying EnumMember belong to the contract, so a member added here without that
    /// attribute cannot be written by DataContractSerializer and raises an exception when a value
    /// of it is serialized. The 27 members run from Empresas at 0 to PlanDePension at 26.
    /// </summary>
    [DataContract]
    public enum GroupPermissions
    {
        /// <summary>
        /// First group, value 0, which default(GroupPermissions) also yields.
        /// </summary>
        [EnumMember]
        Empresas,
        [EnumMember]
        Trabajadores,
        [EnumMember]
        FacturasYOtrosDeclarados,
        [EnumMember]
        ConveniosCategorias,
        [EnumMember]
        NominasFiniquitos,
        [EnumMember]
        Atrasos, 
        [EnumMember]
        Bonus, 
        [EnumMember]
        Deudas,
        [EnumMember]
        SeguridadSocial,
        [EnumMember]
        Sepe,
        /// <summary>
        /// The enum carries no strings, so GeneracionAsientoContable relates to the key
        /// AccesoGeneracionAsientoContable in PermissionsString only by name; nothing in either
        /// type converts one into the other.
        /// </summary>
        [EnumMember]
        GeneracionAsientoContable,
        [EnumMember]
        AplicacionesRalrolio,
        [EnumMember]
        Clausulas,
        [EnumMember]
        ModelosTipo,
        [EnumMember]
        ResumenesNomina,
        [EnumMember]
        OtrosListados,
        /// <summary>
        /// Value 16 here, while SectionPermissions.IRPF is 4. Casting through the integer,
        /// (GroupPermissions)(int)SectionPermissions.IRPF yields NominasFiniquitos, not IRPF, so
        /// conversion between the two enums has to go through the member name, for example with
        /// Enum.Parse.
        /// </summary>
        [EnumMember]
        IRPF,
        [EnumMember]
        ListadosIRPF,
        /// <summary>
        /// Tablas is 18 here and 5 in SectionPermissions; the other names both enums share are
        /// shifted in the same way, so no shared name keeps its number.
        /// </summary>
        [EnumMember]
        Tablas,
        [EnumMember]
        Configuracion,
        [EnumMember]
        VideosTutorial,
        [EnumMember]
        PreguntasFrecuentes,
        [EnumMember]
        AsesorDesk,
        [EnumMember]
        ClockIn, 
        [EnumMember]
        Remesas,
        [EnumMember]
        ZucchettiHR,
        /// <summary>
        /// Final member, value 26; appending after it keeps every existing number valid, whereas
        /// inserting a member earlier shifts all later members up by one.
        /// </summary>
        [EnumMember] 
        PlanDePension
    }

    /// <summary>
    /// Sections numbered 0 to 10 by declaration order. Its first four members have no namesake in
    /// GroupPermissions, and the remaining seven, IRPF through ClockIn, share names with it but not
    /// numbers.
    /// </summary>
    [DataContract]
    public enum SectionPermissions
    {
        /// <summary>
        /// Value 0 and so the default for an unassigned SectionPermissions.
        /// </summary>
        [EnumMember]
        Archivos,
        [EnumMember]
        Procesos,
        [EnumMember]
        Impresos,
        [EnumMember]
        Listados,
        [EnumMember]
        IRPF,
        [EnumMember]
        Tablas,
        [EnumMember]
        Configuracion,
        [EnumMember]
        VideosTutorial,
        [EnumMember] 
        PreguntasFrecuentes,
        [EnumMember] 
        AsesorDesk,
        /// <summary>
        /// Value 10 here and 23 in GroupPermissions. Enum.Parse(typeof(GroupPermissions),
        /// SectionPermissions.ClockIn.ToString()) maps it to the matching member, while a cast
        /// lands on value 10 of GroupPermissions, GeneracionAsientoContable. For Archivos, which
        /// GroupPermissions lacks, Enum.Parse throws ArgumentException.
        /// </summary>
        [EnumMember]
        ClockIn
    }

    /// <summary>
    /// Holds permission keys as public const strings in a static class, so it has no instances and
    /// no run-time state. The compiler copies each const value into every assembly that references
    /// it, so a changed value reaches other assemblies only once they are recompiled, and any text
    /// persisted under the old value no longer equals the constant.
    /// </summary>
    public static class PermissionsString
    {
        /// <summary>
        /// Many areas come as an Acceso and a Crud pair, as here; each is an independent key, and
        /// the class defines no ordering, hierarchy or implication between the two.
        /// </summary>
        public const string AccesoEmpresas = "AccesoEmpresas";
        public const string CrudEmpresas = "CrudEmpresas";
        public const string AccesoBloqueoProcesos="AccesoBloqueoProcesos";
        public const string AccesoActualizarDatosEjercicio = "AccesoActualizarDatosEjercicio";
        /// <summary>
        /// Keys are plain strings: under ordinal comparison they are case-sensitive, so a lookup
        /// must reproduce the exact casing and spelling of the value, such as AccesoTrabajadores
        /// rather than accesoTrabajadores.
        /// </summary>
        public const string AccesoTrabajadores = "AccesoTrabajadores";
        public const string CrudTrabajadores = "CrudTrabajadores";
        public const string AccesoBuscarTrabajadores = "AccesoBuscarTrabajadores";
        public const string AccesoOperacionesMasivas = "AccesoOperacionesMasivas";
        public const string AccesoVariacionesMasivas = "AccesoVariacionesMasivas";
        public const string AccesoHistoricoCotizacion = "AccesoHistoricoCotizacion";
        public const string AccesoHistoricoSalarios = "AccesoHistoricoSalarios";
        public const string AccesoDetalleHistoricoRetribuciones = "AccesoDetalleHistoricoRetribuciones";
        public const string AccesoHistoricoCondicionesCalculos = "AccesoHistoricoCondicionesCalculos";
        public const string AccesoEstimacionCosteSalarial = "AccesoEstimacionCosteSalarial";
        public const string AccesoRegistroJornadas = "AccesoRegistroJornadas";
        public const string AccesoImpuestoSociedades = "AccesoImpuestoSociedades";
        public const string AccesoNotificacionCesePropuestaLiquidacion = "AccesoNotificacionCesePropuestaLiquidacion";
        public const string AccesoAmpliacionDisminucionJornada = "AccesoAmpliacionDisminucionJornada";
        public const string AccesoFinContrato = "AccesoFinContrato";
        public const string AccesoTerceros = "AccesoTerceros";
        public const string CrudTerceros = "CrudTerceros";
        public const string AccesoFacturasYOtrosDeclarados = "AccesoFacturasYOtrosDeclarados";
        public const string CrudFacturasYOtrosDeclarados = "CrudFacturasYOtrosDeclarados";
        public const string AccesoListadoFacturasYDocumentosConRetencion = "AccesoListadoFacturasYDocumentosConRetencion";
        public const string AccesoConvenios = "AccesoConvenios";
        public const string CrudConvenios = "CrudConvenios";
        public const string AccesoActualizarConvenio = "AccesoActualizarConvenio";
        public const string AccesoAsignacionConvenio = "AccesoAsignacionConvenio";
        public const string AccesoAsignacionConvenioEmpresa = "AccesoAsignacionConvenioEmpresa";
        public const string AccesoCalculoNominasPagas = "AccesoCalculoNominasPagas";
        public const string AccesoRectificacionCalculos = "AccesoRectificacionCalculos";
        public const string AccesoRecibosNomina = "AccesoRecibosNomina";
        public const string AccesoRecibosAnticipo = "AccesoRecibosAnticipo";
        public const string AccesoRecibosFiniquito = "AccesoRecibosFiniquito";
        public const string AccesoRecibosAtraso = "AccesoRecibosAtraso";
        public const string AccesoRecibosBonus = "AccesoRecibosBonus";
        public const string AccesoAtrasos = "AccesoAtrasos";
        /// <summary>
        /// The value omits Calculo and is AccesoAtrasosAutomaticos, so it differs from the field
        /// name; any text compared with this key has to be that shorter string.
        /// </summary>
        public const string AccesoCalculoAtrasosAutomaticos = "AccesoAtrasosAutomaticos";
        public const string CrudAtrasos = "CrudAtrasos";
        /// <summary>
        /// Same shape as AccesoCalculoAtrasosAutomaticos: the value is CrudAtrasosAutomaticos, not
        /// the field name.
        /// </summary>
        public const string CrudCalculoAtrasosAutomaticos = "CrudAtrasosAutomaticos";
        public const string AccesoCalculoBonus = "AccesoCalculoBonus";
        public const string AccesoGeneracionAnticipos = "AccesoGeneracionAnticipos";
        public const string AccesoGeneracionMovimientosAFI = "AccesoGeneracionMovimientosAFI";
        public const string AccesoGeneracionFicherosDocumentoINSS = "AccesoGeneracionFicherosDocumentoINSS";
        public const string AccesoLecturaFicherosINSSEmpresa = "AccesoLecturaFicherosINSSEmpresa";
        public const string AccesoGeneracionFicherosCRA = "AccesoGeneracionFicherosCRA";
        public const string AccesoGeneracionFicherosBases = "AccesoGeneracionFicherosBases";
        public const string AccesoLecturaRespuestaFicherosBases = "AccesoLecturaRespuestaFicherosBases";
        public const string AccesoLecturaFicherosRNTPendientes = "AccesoLecturaFicherosRNTPendientes";
        public const string AccesoLecturaFicherosDCL = "AccesoLecturaFicherosDCL";
        public const string AccesoLecturaFicherosRNTConsolidados = "AccesoLecturaFicherosRNTConsolidados";
        public const string AccesoLecturaFicherosRLC = "AccesoLecturaFicherosRLC";
        public const string AccesoSolicitudFicheroBorrador = "AccesoSolicitudFicheroBorrador";
        public const string AccesoSolicitudFicheroCalculos = "AccesoSolicitudFicheroCalculos";
        public const string AccesoSoliditudFicheroTrabajadoresTramos = "AccesoSoliditudFicheroTrabajadoresTramos";
        public const string AccesoLecturaFicherosCalculos = "AccesoLecturaFicherosCalculos";
        public const string AccesoLecturaFicherosTrabajadoresTramos = "AccesoLecturaFicherosTrabajadoresTramos";
        public const string AccesoConsultaTramos = "AccesoConsultaTramos";
        public const string AccesoConsultaEnvios = "AccesoConsultaEnvios";
        public const string AccesoModificacionCreacionTramos = "AccesoModificacionCreacionTramos";
        public const string AccesoComunicacionDatosBancarios = "AccesoComunicacionDatosBancarios";
        public const string AccesoModeloFLCEstatal = "AccesoModeloFLCEstatal";
        public const string AccesoModeloFPHIB = "AccesoModeloFPHIB";
        public const string AccesoGeneracionComplementariasBases = "AccesoGeneracionComplementariasBases";
        public const string AccesoGeneracionContratosTrabajo = "AccesoGeneracionContratosTrabajo";
        public const string AccesoGeneracionProrrogasContrato = "AccesoGeneracionProrrogasContrato";
        public const string AccesoGeneracionCertificadosEmpresa = "AccesoGeneracionCertificadosEmpresa";
        public const string AccesoGeneracionPeriodosActividad = "AccesoGeneracionPeriodosActividad";
        public const string AccesoDisenyoFormatos = "AccesoDisenyoFormatos";
        public const string CrudDisenyoFormatos = "CrudDisenyoFormatos";
        public const string AccesoParametrizacionAsientoContable = "AccesoParametrizacionAsientoContable";
        public const string AccesoGeneracionAsientoContable = "AccesoGeneracionAsientoContable";
        public const string AccesoEnvioNominasAsesorDesk = "AccesoEnvioNominasAsesorDesk";
        public const string AccesoAsignacionClausualas = "AccesoAsignacionClausualas";
        public const string AccesoComunicacionCese = "AccesoComunicacionCese";
        public const string AccesoDemanSMAC = "AccesoDemanSMAC";
        public const string AccesoResumenNomina = "AccesoResumenNomina";
        public const string AccesoDetalleNomina = "AccesoDetalleNomina";
        public const string AccesoCuadroConceptosSalariales = "AccesoCuadroConceptosSalariales";
        public const string AcessoListadoAvisosVencimientos = "AcessoListadoAvisosVencimientos";
        public const string AccesoListadoVariaciones = "AccesoListadoVariaciones";
        public const string AccesoListadoDiasHoras = "AccesoListadoDiasHoras";
        public const string AccesoListadoHorasExtras = "AccesoListadoHorasExtras";
        public const string AccesoListadoMovimientosPersonal = "AccesoListadoMovimientosPersonal";
        public const string AccesoGastosPorDepartamentos = "AccesoGastosPorDepartamentos";
        public const string AccesoListadoPrevisionPagos = "AccesoListadoPrevisionPagos";
        public const string AccesoCalculoIRPF = "AccesoCalculoIRPF";
        public const string AccesoHistoricoCalculoIRPF = "AccesoHistoricoCalculoIRPF";
        public const string AccesoComunicacionDatosPagadorModelo145 = "AccesoComunicacionDatosPagadorModelo145";
        public const string AccesoCalculoDeclaraciones = "AccesoCalculoDeclaraciones";
        public const string AccesoCertificadoRetenciones = "AccesoCertificadoRetenciones";
        public const string AccesoListadoPorcentajesIRPF = "AccesoListadoPorcentajesIRPF";
        public const string AccesoLiquidacionesCalculadas = "AccesoLiquidacionesCalculadas";
        public const string AccesoListadoAcumuladosEmpresa = "AccesoListadoAcumuladosEmpresa";
        public const string AccesoListadoAcumuladosTrabajadores = "AccesoListadoAcumuladosTrabajadores";
        public const string AccesoListadoModelo111 = "AccesoListadoModelo111";
        public const string AccesoListadoModelo216 = "AccesoListadoModelo216";
        public const string AccesoListadoObligacionesFiscales = "AccesoListadoObligacionesFiscales";
        public const string AccesoListadoEstadoLiquidacionesFiscales = "AccesoListadoEstadoLiquidacionesFiscales";
        /// <summary>
        /// Table areas such as this one pair a read key with a Crud key whose text differs only in
        /// the prefix: AccesoPorcentajesCotizacion goes with CrudPorcentajesCotizacion.
        /// </summary>
        public const string AccesoPorcentajesCotizacion = "AccesoPorcentajesCotizacion";
        public const string CrudPorcentajesCotizacion = "CrudPorcentajesCotizacion";
        public const string AccesoGruposTarifa = "AccesoGruposTarifa";
        public const string CrudGruposTarifa = "CrudGruposTarifa";
        public const string AccesoBonificacionesSeguridadSocial = "AccesoBonificacionesSeguridadSocial";
        public const string CrudBonificacionesSeguridadSocial = "CrudBonificacionesSeguridadSocial";
        public const string AccesoPorcentajesIRPF = "AccesoPorcentajesIRPF";
        public const string CrudPorcentajesIRPF = "CrudPorcentajesIRPF";
        public const string AccesoCalendariosLaborables = "AccesoCalendariosLaborables";
        public const string CrudCalendariosLaborales = "CrudCalendariosLaborales";
        public const string AccesoContratos = "AccesoContratos";
        public const string CrudContratos = "CrudContratos";
        public const string AccesoClausulas = "AccesoClausulas";
        public const string CrudClausulas = "CrudClausulas";
        public const string AccesoConceptosSalariales = "AccesoConceptosSalariales";
        public const string CrudConceptosSalariales = "CrudConceptosSalariales";
        public const string AccesoTablaOcupaciones = "AccesoTablaOcupaciones";
        public const string CrudTablaOcupaciones = "CrudTablaOcupaciones";
        public const string AccesoCodigosCNAE = "AccesoCodigosCNAE";
        public const string CrudCodigosCNAE = "CrudCodigosCNAE";
        public const string AccesoConceptosPagasGarantias = "AccesoConceptosPagasGarantias";
        public const string CrudConceptosPagasGarantias = "CrudConceptosPagasGarantias";
        public const string AccesoMutuasAccidente = "AccesoMutuasAccidente";
        public const string CrudMutuasAccidente = "CrudMutuasAccidente";
        public const string AccesoAgenciasINEM = "AccesoAgenciasINEM";
        public const string CrudAgenciasINEM = "CrudAgenciasINEM";
        public const string AccesoCodigosCNO = "AccesoCodigosCNO";
        public const string CrudCodigosCNO = "CrudCodigosCNO";
        public const string AccesoAdministracionesHacienda = "AccesoAdministracionesHacienda";
        public const string CrudAdministracionesHacienda = "CrudAdministracionesHacienda";
        public const string AccesoEpigrafesLicenciaFiscal = "AccesoEpigrafesLicenciaFiscal";
        public const string CrudEpigrafesLicenciaFiscal = "CrudEpigrafesLicenciaFiscal";
        public const string AccesoBancos = "AccesoBancos";
        public const string CrudBancos = "CrudBancos";
        public const string AccesoProvincias = "AccesoProvincias";
        public const string CrudProvincias = "CrudProvincias";
        public const string AccesoPaises = "AccesoPaises";
        public const string CrudPaises = "CrudPaises";
        public const string AccesoPreferencias = "AccesoPreferencias";
        public const string CrudPreferencias = "CrudPreferencias";
        /// <summary>
        /// No CrudAuditoria constant stands beside this key, so this area has a single key.
        /// </summary>
        public const string AccesoAuditoria = "AccesoAuditoria";
        public const string AccesoControlUsuarios = "AccesoControlUsuarios";
        public const string CrudControlUsuarios = "CrudControlUsuarios";
        /// <summary>
        /// Roles and certificates declare both Acceso keys before both Crud keys; the order of
        /// const fields carries no meaning and, unlike enum members, reordering them changes no
        /// value.
        /// </summary>
        public const string AccesoControlRoles = "AccesoControlRoles";
        public const string AccesoControlCertificados = "AccesoControlCertificados";
        public const string CrudControlRoles = "CrudControlRoles";
        public const string CrudControlCertificados = "CrudControlCertificados";
        public const string AccesoAutorizadosSistemaRED = "AccesoAutorizadosSistemaRED";
        public const string CrudAutorizadosSistemaRED = "CrudAutorizadosSistemaRED";
        public const string AccesoResultadosTraspaso = "AccesoResultadosTraspaso";
        public const string AccesoSoporte = "AccesoSoporte";
        public const string AccesoVideoTutoriales = "AccesoVideoTutoriales";
        public const string AccesoListadoDetallesAcumuladosTrabajadores = "AccesoListadoDetallesAcumuladosTrabajadores";
        public const string AccesoListadoDetalleActividadesEconomicas = "AccesoListadoDetalleActividadesEconomicas";
        public const string AccesoListadoAcumuladosActividadesEconomicas = "AccesoListadoAcumuladosActividadesEconomicas";
        public const string AccesoListadoDeBonus = "AccesoListadoDeBonus";
        public const string AccesoListadoDeAtrasos = "AccesoListadoDeAtrasos";
        public const string AccesoListadoGestionDespachos = "AccesoListadoGestionDespachos";
        public const string AccesoGestionDespacho = "AccesoGestionDespacho";
        public const string AccesosListadoDeudas = "AccesosListadoDeudas";
        public const string AccesoImportacionIncidencias = "AccesoImportacionIncidencias";
        public const string AccesoPuestoTrabajo = "AccesoPuestoTrabajo";
        public const string CrudPuestoTrabajo = "CrudPuestoTrabajo";
        public const string AccesoFormula = "AccesoFormula";
        public const string CrudFormula = "CrudFormula";
        public const string AccesoTipoAnotacion = "AccesoTipoAnotacion";
        public const string CrudTipoAnotacion = "CrudTipoAnotacion";
        public const string AccesoAnotacion = "AccesoAnotacion";
        public const string CrudAnotacion = "CrudAnotacion"; 
        public const string AccesoModelosTA = "AccesoModelosTA";
        /// <summary>
        /// AccesoPlantillaListadoDeCalculos and AccesoListadoPlantillaDeCalculos contain the same
        /// words in a different order and are distinct keys; this Crud key shares its word order
        /// with the first of them.
        /// </summary>
        public const string CrudPlantillaListadoDeCalculos = "CrudPlantillaListadoDeCalculos";
        public const string AccesoPlantillaListadoDeCalculos = "AccesoPlantillaListadoDeCalculos";
        public const string AccesoListadoPlantillaDeCalculos = "AccesoListadoPlantillaDeCalculos";
        public const string AccesoAltasMasivasTrabajadores = "AccesoAltasMasivasTrabajadores";
        public const string AccesoProcedimientosERE = "AccesoProcedimientosERE";
        public const string CrudProcedimientosERE = "CrudProcedimientosERE";
        public const string AccesoAsesorDeskRelacionEmpresas = "AccesoAsesorDeskRelacionEmpresas";
        public const string CrudAsesorDeskRelacionEmpresas = "CrudAsesorDeskRelacionEmpresas";
        public const string AccesoAsesorDeskParametrizacionGenerica = "AccesoAsesorDeskParametrizacionGenerica";
        public const string CrudAsesorDeskParametrizacionGenerica = "CrudAsesorDeskParametrizacionGenerica";
        public const string AccesoAsesorDeskParametrizacionEmpresas = "AccesoAsesorDeskParametrizacionEmpresas";
        public const string CrudAsesorDeskParametrizacionEmpresas = "CrudAsesorDeskParametrizacionEmpresas";
        public const string AccesoAsesorDeskAsignacionConceptosVariables = "AccesoAsesorDeskAsignacionConceptosVariables";
        public const string CrudAsesorDeskAsignacionConceptosVariables = "CrudAsesorDeskAsignacionConceptosVariables";
        public const string AccesoAsignacionConceptosVariables = "AccesoAsignacionConceptosVariables";
        public const string AccesoSuscripcionConvenios = "AccesoSuscripcionConvenios";
        public const string AccesoListadoRetributivo = "AccesoListadoRetributivo";
        public const string AccesoDatosListadoRetributivo = "AccesoDatosListadoRetributivo";
        public const string AccesoActividadUsuarios = "AccesoActividadUsuarios";
        public const string AccesoNotificacion = "AccesoNotificacion";
        public const string CrudClockInImportacionIncidenciasDiasYHoras = "CrudClockInImportacionIncidenciasDiasYHoras";
        public const string AccesoClockInImportacionIncidenciasDiasYHoras = "AccesoClockInImportacionIncidenciasDiasYHoras";
        public const string AccesoLlamamientoFijoDiscontinuo = "AccesoLlamamientoFijoDiscontinuo";
        public const string AccesoAgenciasColocacion = "AccesoAgenciasColocacion";
        public const string CrudAgenciasColocacion = "CrudAgenciasColocacion";
        public const string AccesoFormacionComplementaria = "AccesoFormacionComplementaria";
        public const string CrudFormacionComplementaria = "CrudFormacionComplementaria";
        public const string AccesoListadoFormacionComplementaria = "AccesoListadoFormacionComplementaria";
        public const string AccesoAsignacionFormacionComplementaria = "AccesoAsignacionFormacionComplementaria";
        /// <summary>
        /// The area Remesas also names a GroupPermissions member, yet these constants and that
        /// member are unrelated in code.
        /// </summary>
        public const string AccesoRemesas = "AccesoRemesas";
        public const string CrudRemesas = "CrudRemesas";
        public const string AccesoListadoRemesas = "AccesoListadoRemesas";
        public const string AccesoDocumentacionAdicional = "AccesoDocumentacionAdicional";
        public const string CrudFormatoNombreDocumentos = "CrudFormatoNombreDocumentos";
        public const string AccesoFormatoNombreDocumentos = "AccesoFormatoNombreDocumentos";
        public const string AccesoPlantillasDocumentos = "AccesoPlantillasDocumentos";
        public const string CrudPlantillasDocumentos = "CrudPlantillasDocumentos";
        public const string AccesoGeneracionFicherosOpenBudget = "AccesoGeneracionFicherosOpenBudget";
        public const string AccesoGeneracionRecibosSalariales = "AccesoGeneracionRecibosSalariales";
        /// <summary>
        /// Building a key as "Acceso" plus a GroupPermissions name works for some members, so
        /// Empresas gives AccesoEmpresas, but PlanDePension gives AccesoPlanDePension, which
        /// matches no constant; this key is AccesoPlanPension.
        /// </summary>
        public const string AccesoPlanPension = "AccesoPlanPension";
        public const string CrudPlanPension = "CrudPlanPension";
        public const string AccesoAsignacionPlanPension = "AccesoAsignacionPlanPension";
        public const string AccesoListadoPlanPension = "AccesoListadoPlanPension";
        public const string AccesoListadoPlanPensionCAIXA = "AccesoListadoPlanPensionCAIXA";
        public const string AccesoParametrizacionClockIn = "AccesoParametrizacionClockIn";
        public const string AccesoListadoG1Geroa = "AccesoListadoG1Geroa";
        public const string CrudHRInfinity = "CrudHRInfinity";
        public const string AccesoHRInfinity = "AccesoHRInfinity";
        public const string AccesoTraduccionCodigosOpenBudget = "AccesoTraduccionCodigosOpenBudget";
        public const string CrudTraduccionCodigosOpenBudget = "CrudTraduccionCodigosOpenBudget";
        /// <summary>
        /// The class enumerates none of its keys; listing them all takes reflection over its public
        /// static literal fields, where a new const added here also appears.
        /// </summary>
        public const string AccesoAsignacionCNAE2025 = "AccesoAsignacionCNAE2025";
        public const string CrudAsignacionCNAE2025 = "CrudAsignacionCNAE2025";
        
    }
}
