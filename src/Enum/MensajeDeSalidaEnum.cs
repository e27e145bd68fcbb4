/*
 * Lists the kinds of outgoing WhatsApp message, one member per message type, that the client
 * wrapper's EnviarMensajeDeSalidaWhatsapp takes as its mensajeDeSalida argument.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Enum;

public enum MensajeDeSalidaEnum
{
    /// <summary>
    /// No member sets an explicit value, so each underlying number follows declaration order from
    /// 0, and inserting or reordering members changes the numbers of all members after it.
    /// </summary>
    UsuarioNoRegistrado,
    UsuarioContinuarRegistro,
    CreditoAceptado,
    CreditoRechazado,
    CreditoFirmado,
    CreditoNuevo,
    ImagenesProcesadas,
    ImagenesRechazadas,
    RecaudoExitoso,
    VendedorConsignado,
    ReferenciaExitosa,
    TarjetaSolicitada,
    TransaccionTarjetaAbonar,
    TransaccionTarjetaDebitar,
    IteractivoDireccion,
    SolicitudDireccionEntrega,
    EntregaDocumentosRecibido,
    RecuperacionRecaudosActivado,
    RecuperacionRecaudosDesactivado,
    NuevoCruce,
    SolicitudAnulacionCredito,
    AnulacionCreditoAprobada,
    AnulacionCreditoRechazada,
    ConfirmacionIdentidadRepresentanteComercio,
    SolicitudNuevoEmpleado,
    NuevoRolEmpleado,
    EmpleadoSuspendido,
    EmpleadoReactivado,
    EmpleadoDesvinculado,
    NumeroActualizadoProspectoDuplicado,
    ProspectoReiniciado,
    EnrolamientoValidacionRequerida,
    ActualizarNumeroCelular,
    ContratoCredito,
    ErrorValidacionTribunalEnrolamiento,
    CreditoNegadoPorLimitePrimeraCompra,
    CreditoNegadoPorLimiteCreditosActivosSimultaneos,
    ComprobantePagoCuota,
    ComprobantePagoParcial,
    ComprobantePagoTotal
}
