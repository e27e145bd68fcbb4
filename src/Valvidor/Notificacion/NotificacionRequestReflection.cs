#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Valvidor.Notificacion {

  /// <summary>Holder for reflection information generated from notificacion.request.proto</summary>
  public static class NotificacionRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for notificacion.request.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has always finished before this getter runs, so callers never see
      // an unset field. If that constructor threw, every access to this property throws
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in one place only, the static constructor, and read only through Descriptor. The
    /// field is not marked readonly, but no other code shown here writes to it after type
    /// initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, on the first access to a static member of the class,
    /// and makes concurrent first callers wait for it to finish. The descriptor is therefore built
    /// lazily and shared by all threads. The order matters: the bytes must be decoded before the
    /// descriptor is built, because FromGeneratedCode parses those bytes to learn the message and
    /// field layout. It then attaches the runtime types listed below to that layout.
    /// </summary>
    static NotificacionRequestReflection() {
      // The chunks are joined in the order written into one base64 string and then decoded to the
      // serialized descriptor bytes. Reordering, dropping or editing a chunk changes the decoded
      // bytes, so parsing the descriptor fails or produces a different schema. Characters outside
      // the base64 alphabet make FromBase64String throw FormatException, which surfaces as a type
      // initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chpub3RpZmljYWNpb24ucmVxdWVzdC5wcm90bxIUU2VydmljaW9Ob3RpZmlj",
            "YWNpb24iQQoeQ29uc3VsdGFQcm9jZXNvQ29udHJhdG9SZXF1ZXN0Eh8KF2lk",
            "X3Byb2Nlc2FtaWVudG9fbWFzaXZvGAEgASgJIjcKJUNvcnJlb09UUFZhbGlk",
            "YWNpb25QZXJzb25hUGxhY2Vob2xkZXISDgoGbm9tYnJlGAEgASgJIjAKHkNv",
            "cnJlb09UUFZhbGlkYWNpb25QbGFjZWhvbGRlchIOCgZub21icmUYASABKAki",
            "fgogQ29ycmVvT1RQRmlybWFDcmVkaXRvUGxhY2Vob2xkZXISDgoGbm9tYnJl",
            "GAEgASgJEhUKDXZhbG9yX2NyZWRpdG8YAiABKAESGgoSZGVzY3JpcGNpb25D",
            "cmVkaXRvGAMgASgJEhcKD25vbWJyZV9jb21lcmNpbxgEIAEoCSKXAwoYRW52",
            "aWFyQ29kaWdvRW1haWxSZXF1ZXN0EhAKBmNvcnJlbxgBIAEoCUgAEhIKCHRv",
            "a2VuX2lkGAIgASgJSAASYQohZGF0YV9jb3JyZW9fb3RwX3ZhbGlkYWNpb25f",
            "Y29ycmVvGAMgASgLMjQuU2VydmljaW9Ob3RpZmljYWNpb24uQ29ycmVvT1RQ",
            "VmFsaWRhY2lvblBsYWNlaG9sZGVySAESXwodZGF0YV9jb3JyZW9fb3RwX2Zp",
            "cm1hX2NyZWRpdG8YBCABKAsyNi5TZXJ2aWNpb05vdGlmaWNhY2lvbi5Db3Jy",
            "ZW9PVFBGaXJtYUNyZWRpdG9QbGFjZWhvbGRlckgBEnAKKWRhdGFfY29ycmVv",
            "X290cF92YWxpZGFjaW9uX2NvcnJlb19wZXJzb25hGAUgASgLMjsuU2Vydmlj",
            "aW9Ob3RpZmljYWNpb24uQ29ycmVvT1RQVmFsaWRhY2lvblBlcnNvbmFQbGFj",
            "ZWhvbGRlckgBQg8KDWlkZW50aWZpY2Fkb3JCDgoMcGxhY2Vob2xkZXJzIjAK",
            "FkVudmlhckNvZGlnb1NNU1JlcXVlc3QSFgoObnVtZXJvX2NlbHVsYXIYASAB",
            "KAkiQAoWRW52aWFyQ29kaWdvVm96UmVxdWVzdBIWCg5udW1lcm9fY2VsdWxh",
            "chgBIAEoCRIOCgZub21icmUYAiABKAki4AEKHUVudmlhckNvbnRyYXRvQ29t",
            "ZXJjaW9SZXF1ZXN0EhYKDmlkZW50aWZpY2FjaW9uGAEgASgJEg8KB25vbWJy",
            "ZXMYAiABKAkSEQoJYXBlbGxpZG9zGAMgASgJEg0KBWVtYWlsGAQgASgJEhYK",
            "Dm51bWVyb19jZWx1bGFyGAUgASgJEhEKCWRpcmVjY2lvbhgGIAEoCRIbChNu",
            "b21icmVfcmF6b25fc29jaWFsGAcgASgJEh8KF251bWVyb19jZWx1bGFyX2Nv",
            "bWVyY2lvGAggASgJEgsKA3J1YxgJIAEoCSKrAQoVRW52aWFyQ29udHJhdG9S",
            "ZXF1ZXN0EhYKDmlkZW50aWZpY2FjaW9uGAEgASgJEg8KB25vbWJyZXMYAiAB",
            "KAkSEQoJYXBlbGxpZG9zGAMgASgJEg0KBWVtYWlsGAQgASgJEhYKDm51bWVy",
            "b19jZWx1bGFyGAUgASgJEhEKCWRpcmVjY2lvbhgGIAEoCRIcChRmZWNoYV9m",
            "aXJtYV9jb250cmF0bxgHIAEoCSIuCg5BcmNoaXZvUmVxdWVzdBIMCgRuYW1l",
            "GAEgASgJEg4KBnN0cmVhbRgCIAEoDCK0AgoXQ29ycmVvUmVjaXBpZW50ZVJl",
            "cXVlc3QSDgoGY29ycmVvGAEgASgJEkAKC2RhdGFfcGFnYXJlGAIgASgLMiku",
            "U2VydmljaW9Ob3RpZmljYWNpb24uQ29ycmVvUGFnYXJlUmVxdWVzdEgAEksK",
            "FGRhdGFfY29ycmVvX3ZhbGlkYWRvGAMgASgLMisuU2VydmljaW9Ob3RpZmlj",
            "YWNpb24uQ29ycmVvVmFsaWRhZG9SZXF1ZXN0SAASagohZGF0YV9jcmVkZW5j",
            "aWFsZXNfcG9ydGFsX2NvbWVyY2lvGAQgASgLMj0uU2VydmljaW9Ob3RpZmlj",
            "YWNpb24uQ29ycmVvQ3JlZGVuY2lhbGVzUG9ydGFsQ29tZXJjaW9SZXF1ZXN0",
            "SABCDgoMcGxhY2Vob2xkZXJzIrEBChNDb3JyZW9QYWdhcmVSZXF1ZXN0Eg4K",
            "Bm5vbWJyZRgBIAEoCRIaChJjcmVkaXRvX2lkX2V4dGVybm8YAiABKAkSIAoY",
            "ZmVjaGFfcHJpbWVyX3ZlbmNpbWllbnRvGAMgASgJEhgKEG5vbWJyZV9jb21l",
            "cmNpYWwYBCABKAkSGwoTbW9udG9fcHJpbWVyYV9jdW90YRgFIAEoARIVCg1t",
            "b250b19jYXBpdGFsGAYgASgBIjcKFUNvcnJlb1ZhbGlkYWRvUmVxdWVzdBIO",
            "CgZub21icmUYASABKAkSDgoGY29ycmVvGAIgASgJIl0KJ0NvcnJlb0NyZWRl",
            "bmNpYWxlc1BvcnRhbENvbWVyY2lvUmVxdWVzdBIOCgZub21icmUYASABKAkS",
            "DgoGY29ycmVvGAIgASgJEhIKCmNvbnRyYXNlbmEYAyABKAki0AEKE0Vudmlh",
            "ckNvcnJlb1JlcXVlc3QSQgoLcmVjaXBpZW50ZXMYASADKAsyLS5TZXJ2aWNp",
            "b05vdGlmaWNhY2lvbi5Db3JyZW9SZWNpcGllbnRlUmVxdWVzdBIOCgZhc3Vu",
            "dG8YAiABKAkSEgoFdGV4dG8YAyABKAlIAIgBARI2CghhZGp1bnRvcxgEIAMo",
            "CzIkLlNlcnZpY2lvTm90aWZpY2FjaW9uLkFyY2hpdm9SZXF1ZXN0Eg8KB2lz",
            "X2h0bWwYBSABKAhCCAoGX3RleHRvIsQBCiRFbnZpYXJNZW5zYWplRGVTYWxp",
            "ZGFXaGF0c2FwcFJlcXVlc3QSEQoJcmVjaXBpZW50GAEgASgJEhIKCnBhcmFt",
            "ZXRyb3MYAiADKAkSGQoRbWVuc2FqZV9kZV9zYWxpZGEYAyABKAkSDgoGc2Vu",
            "ZGVyGAQgASgJEhYKCXVybF9ib3RvbhgFIAEoCUgAiAEBEhYKCW1lZGlhX3Vy",
            "bBgGIAEoCUgBiAEBQgwKCl91cmxfYm90b25CDAoKX21lZGlhX3VybCJQCidF",
            "bnZpYXJNZW5zYWplSXRlcmFjdGl2b0RpcmVjY2lvblJlcXVlc3QSEQoJcmVj",
            "aXBpZW50GAEgASgJEhIKCnBhcmFtZXRyb3MYAiADKAkikgEKFkZpcm1hckRv",
            "Y3VtZW50b1JlcXVlc3QSEgoKcGVyc29uYV9pZBgBIAEoCRIWCg5ub21icmVf",
            "cGVyc29uYRgCIAEoCRIYChBhcGVsbGlkb19wZXJzb25hGAMgASgJEh4KFmlk",
            "ZW50aWZpY2FjaW9uX3BlcnNvbmEYBCABKAkSEgoKcGRmX2Jhc2U2NBgFIAEo",
            "CSI7CiZOb3RpZmljYXJBY3R1YWxpemFjaW9uUHJvc3BlY3RvUmVxdWVzdBIR",
            "CglzZXNpb25faWQYASABKAkiXQotT2J0ZW5lckNlcnRpZmljYWRvRmlybWFE",
            "b2N1bWVudG9CYXNlNjRSZXF1ZXN0EhYKDmlkX3RyYW5zYWNjaW9uGAEgASgJ",
            "EhQKDGlkX2RvY3VtZW50bxgCIAEoCSIpChpPYnRlbmVyU3RyZWFtSW1hZ2Vu",
            "UmVxdWVzdBILCgN1cmwYASABKAkiKQoVUmVFbnZpYXJPVFBTTVNSZXF1ZXN0",
            "EhAKCHRva2VuX2lkGAEgASgJIjkKFVJlRW52aWFyT1RQVm96UmVxdWVzdBIQ",
            "Cgh0b2tlbl9pZBgBIAEoCRIOCgZub21icmUYAiABKAkiVwouVmFsaWRhclJl",
            "cHJlc2VudGFudGVUYWZpQ29udHJhdG9EZVZlbnRhUmVxdWVzdBIWCg5pZGVu",
            "dGlmaWNhY2lvbhgBIAEoCRINCgVlbWFpbBgCIAEoCSI5ChZWZXJpZmljYXJP",
            "VFBTTVNSZXF1ZXN0EhAKCHRva2VuX2lkGAEgASgJEg0KBXRva2VuGAIgASgJ",
            "IjkKFlZlcmlmaWNhck9UUFZvelJlcXVlc3QSEAoIdG9rZW5faWQYASABKAkS",
            "DQoFdG9rZW4YAiABKAkiPAoZVmVyaWZpY2FyT1RQQ29ycmVvUmVxdWVzdBIQ",
            "Cgh0b2tlbl9pZBgBIAEoCRINCgV0b2tlbhgCIAEoCUIUqgIRVGFmaS5Ob3Rp",
            "ZmljYWNpb25iBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ConsultaProcesoContratoRequest), global::Valvidor.Notificacion.ConsultaProcesoContratoRequest.Parser, new[]{ "IdProcesamientoMasivo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoOTPValidacionPersonaPlaceholder), global::Valvidor.Notificacion.CorreoOTPValidacionPersonaPlaceholder.Parser, new[]{ "Nombre" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoOTPValidacionPlaceholder), global::Valvidor.Notificacion.CorreoOTPValidacionPlaceholder.Parser, new[]{ "Nombre" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoOTPFirmaCreditoPlaceholder), global::Valvidor.Notificacion.CorreoOTPFirmaCreditoPlaceholder.Parser, new[]{ "Nombre", "ValorCredito", "DescripcionCredito", "NombreComercio" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarCodigoEmailRequest), global::Valvidor.Notificacion.EnviarCodigoEmailRequest.Parser, new[]{ "Correo", "TokenId", "DataCorreoOtpValidacionCorreo", "DataCorreoOtpFirmaCredito", "DataCorreoOtpValidacionCorreoPersona" }, new[]{ "Identificador", "Placeholders" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarCodigoSMSRequest), global::Valvidor.Notificacion.EnviarCodigoSMSRequest.Parser, new[]{ "NumeroCelular" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarCodigoVozRequest), global::Valvidor.Notificacion.EnviarCodigoVozRequest.Parser, new[]{ "NumeroCelular", "Nombre" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarContratoComercioRequest), global::Valvidor.Notificacion.EnviarContratoComercioRequest.Parser, new[]{ "Identificacion", "Nombres", "Apellidos", "Email", "NumeroCelular", "Direccion", "NombreRazonSocial", "NumeroCelularComercio", "Ruc" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarContratoRequest), global::Valvidor.Notificacion.EnviarContratoRequest.Parser, new[]{ "Identificacion", "Nombres", "Apellidos", "Email", "NumeroCelular", "Direccion", "FechaFirmaContrato" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ArchivoRequest), global::Valvidor.Notificacion.ArchivoRequest.Parser, new[]{ "Name", "Stream" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoRecipienteRequest), global::Valvidor.Notificacion.CorreoRecipienteRequest.Parser, new[]{ "Correo", "DataPagare", "DataCorreoValidado", "DataCredencialesPortalComercio" }, new[]{ "Placeholders" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoPagareRequest), global::Valvidor.Notificacion.CorreoPagareRequest.Parser, new[]{ "Nombre", "CreditoIdExterno", "FechaPrimerVencimiento", "NombreComercial", "MontoPrimeraCuota", "MontoCapital" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoValidadoRequest), global::Valvidor.Notificacion.CorreoValidadoRequest.Parser, new[]{ "Nombre", "Correo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.CorreoCredencialesPortalComercioRequest), global::Valvidor.Notificacion.CorreoCredencialesPortalComercioRequest.Parser, new[]{ "Nombre", "Correo", "Contrasena" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarCorreoRequest), global::Valvidor.Notificacion.EnviarCorreoRequest.Parser, new[]{ "Recipientes", "Asunto", "Texto", "Adjuntos", "IsHtml" }, new[]{ "Texto" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarMensajeDeSalidaWhatsappRequest), global::Valvidor.Notificacion.EnviarMensajeDeSalidaWhatsappRequest.Parser, new[]{ "Recipient", "Parametros", "MensajeDeSalida", "Sender", "UrlBoton", "MediaUrl" }, new[]{ "UrlBoton", "MediaUrl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.EnviarMensajeIteractivoDireccionRequest), global::Valvidor.Notificacion.EnviarMensajeIteractivoDireccionRequest.Parser, new[]{ "Recipient", "Parametros" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.FirmarDocumentoRequest), global::Valvidor.Notificacion.FirmarDocumentoRequest.Parser, new[]{ "PersonaId", "NombrePersona", "ApellidoPersona", "IdentificacionPersona", "PdfBase64" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.NotificarActualizacionProspectoRequest), global::Valvidor.Notificacion.NotificarActualizacionProspectoRequest.Parser, new[]{ "SesionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ObtenerCertificadoFirmaDocumentoBase64Request), global::Valvidor.Notificacion.ObtenerCertificadoFirmaDocumentoBase64Request.Parser, new[]{ "IdTransaccion", "IdDocumento" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ObtenerStreamImagenRequest), global::Valvidor.Notificacion.ObtenerStreamImagenRequest.Parser, new[]{ "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ReEnviarOTPSMSRequest), global::Valvidor.Notificacion.ReEnviarOTPSMSRequest.Parser, new[]{ "TokenId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ReEnviarOTPVozRequest), global::Valvidor.Notificacion.ReEnviarOTPVozRequest.Parser, new[]{ "TokenId", "Nombre" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.ValidarRepresentanteValvidorContratoDeVentaRequest), global::Valvidor.Notificacion.ValidarRepresentanteValvidorContratoDeVentaRequest.Parser, new[]{ "Identificacion", "Email" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.VerificarOTPSMSRequest), global::Valvidor.Notificacion.VerificarOTPSMSRequest.Parser, new[]{ "TokenId", "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.VerificarOTPVozRequest), global::Valvidor.Notificacion.VerificarOTPVozRequest.Parser, new[]{ "TokenId", "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valvidor.Notificacion.VerificarOTPCorreoRequest), global::Valvidor.Notificacion.VerificarOTPCorreoRequest.Parser, new[]{ "TokenId", "Token" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
