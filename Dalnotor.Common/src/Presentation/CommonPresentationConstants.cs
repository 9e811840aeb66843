/*
 * Central constants for the shared web layer: route templates for the hand-written auth endpoints,
 * HTTP error descriptors that pair a display title with a status code, and names for rate-limit
 * policies, an authentication scheme and an authorization policy. RegistrarCommon registers its
 * rate limiters under the RateLimitPolicies names, so an endpoint picks a limiter by passing the
 * same string.
 */
using System.Net;

namespace Dalnotor.Common.Presentation;

public sealed class CommonPresentationConstants
{
    /// <summary>
    /// Ручное описание эндпоинтов, которые не генерируются автоматически.
    /// </summary>
    public static class Endpoints
    {
        public static class Auth
        {
            public const string Login = "api/auth/login";
            public const string ExternalLogin = "api/auth/external-login";
            public const string Register = "api/auth/register";
            public const string Refresh = "api/auth/refresh";
            public const string SendResetPassword = "api/auth/send-reset-password";
            public const string ResetPassword = "api/auth/reset-password";
            public const string ChangePassword = "api/auth/change-password";
            public const string GetMe = "api/auth/me";
        }
    }

    public static class HttpErrors
    {
        public const string GlobalErrorName = "global-error";

        #region Consts
        /// <summary>
        /// Pairs a title with a numeric HTTP status. Validation and BadRequest both map to 400 and
        /// differ only by title.
        /// </summary>
        public readonly record struct AppHttpError(string Title, int StatusCode);

        // Ошибки и их описания
        public static readonly AppHttpError Validation = new("Ошибка валидации", (int)HttpStatusCode.BadRequest);
        public static readonly AppHttpError BadRequest = new("Ошибка пользователя", (int)HttpStatusCode.BadRequest);
        public static readonly AppHttpError Forbidden = new("Доступ запрещен", (int)HttpStatusCode.Forbidden);
        public static readonly AppHttpError ServiceUnavailable = new("Сервис недоступен", (int)HttpStatusCode.ServiceUnavailable);
        public static readonly AppHttpError Unknown = new("Неизвестная ошибка", (int)HttpStatusCode.InternalServerError);
        #endregion
    }
    
    public static class RateLimitPolicies
    {
        /// <summary>
        /// Each of these names is registered as a limiter in RegistrarCommon.AddRateLimit.
        /// </summary>
        public const string Auth = "auth";
        public const string PaymentWebhook = "payment-webhook";
        public const string Default = "default";
    }

    public static class AuthSchemes
    {
        public const string Yandex = "Yandex";
    }

    public static class AuthPolicies
    {
        public const string Yandex = "YandexPolicy";
    }
}
