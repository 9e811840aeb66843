/*
 * Checks the HTTP-facing helpers without a host: mapping results to problem details, reading users
 * from claims, reading the request through the current user provider, and the log enrichment
 * middleware. It also checks both signature helpers against fixed values and payload JSON round
 * trips back to concrete types. Request state is set on DefaultHttpContext objects made by hand.
 */
using System.Net;
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Serilog;
using Dalnotor.Common.Application.Extensions;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.Aggregates.Base;
using Dalnotor.Common.Core.Aggregates.Base.Entitlements;
using Dalnotor.Common.Core.Models;
using Dalnotor.Common.Core.Results;
using Dalnotor.Common.Core.ValueObjects;
using Dalnotor.Common.Infrastructure.Persistence;
using Dalnotor.Common.Presentation.Extensions;
using Dalnotor.Common.Presentation.Middlewares;
using Dalnotor.Common.Presentation.Providers;
using Dalnotor.Common.Shared;
using Dalnotor.Common.Shared.Exceptions;
using Dalnotor.Common.Shared.Helpers;

namespace Dalnotor.Common.Tests;

public sealed class HttpHelperTests
{
    [Theory]
    [InlineData(PublicErrorType.BadRequest, 400, "Ошибка пользователя")]
    [InlineData(PublicErrorType.Forbidden, 403, "Доступ запрещен")]
    [InlineData(PublicErrorType.ServiceUnavailable, 503, "Сервис недоступен")]
    [InlineData(PublicErrorType.InternalServerError, 500, "Неизвестная ошибка")]
    public void Problem_details_map_error_types_and_put_other_errors_under_global_error(PublicErrorType type, int status, string title)
    {
        // Each error type gets its status and localized title; the message becomes the Detail and
        // also the one entry under "global-error".
        var problem = Result.Fail("broken", type).ToProblemDetails().ProblemDetails;

        Assert.Equal((status, title, "broken"), (problem.Status!.Value, problem.Title!, problem.Detail!));
        Assert.Equal(["broken"], (string?[])problem.Extensions["global-error"]!);
    }

    [Fact]
    public void Problem_details_group_validation_errors_by_message_and_refuse_success()
    {
        // Errors are grouped by field: Name gets both its messages in order and Age its one, under
        // a 400 with the validation title.
        var result = (Result)ValidationResult.WithErrors("invalid",
            [new Error("Name", "required"), new Error("Name", "too short"), new Error("Age", "negative")]);

        var problem = result.ToProblemDetails().ProblemDetails;

        Assert.Equal((400, "Ошибка валидации"), (problem.Status!.Value, problem.Title!));
        Assert.Equal(["required", "too short"], (string[])problem.Extensions["Name"]!);
        Assert.Equal(["negative"], (string[])problem.Extensions["Age"]!);
        // A successful result has no problem to describe, so the conversion throws.
        Assert.Throws<InvalidOperationException>(() => Result.Success().ToProblemDetails());
    }

    [Fact]
    public void Claims_principal_gives_no_user_an_external_or_an_internal_one()
    {
        // An identity with no claims yields no user.
        Assert.Null(new ClaimsPrincipal(new ClaimsIdentity()).GetUser());

        // Claims whose issuer is login.yandex.ru give an ExternalUser: uid becomes the Id,
        // display_name the user name, and iss the Issuer.
        var yandex = new ClaimsPrincipal(new ClaimsIdentity(
        [
            new Claim("iss", "login.yandex.ru"), new Claim("uid", "42"), new Claim("display_name", "neo"),
            new Claim(ClaimTypes.Email, "neo@example.test")
        ], "yandex"));
        var external = Assert.IsType<User.ExternalUser>(yandex.GetUser());
        Assert.Equal(("42", "neo", "login.yandex.ru"), (external.Id, external.UserName.Value, external.Issuer));

        var principal = TestPrincipals.Internal("alice", "Admin", "User");
        // The internal user's Id is the Guid parsed from the NameIdentifier claim, and its roles
        // keep the order they were given in.
        var user = Assert.IsType<User.InternalUser>(principal.GetUser());
        Assert.Equal(Guid.Parse(principal.FindFirst(ClaimTypes.NameIdentifier)!.Value), user.Id.Value);
        Assert.Equal(("alice", "alice@example.test"), (user.UserName.Value, user.AppEmail.Value));
        Assert.Equal(["Admin", "User"], user.Roles);
    }

    [Fact]
    public void Current_user_provider_reads_ip_user_agent_and_user_of_the_request()
    {
        var accessor = new HttpContextAccessor();
        ICurrentUserProvider provider = new CurrentUserProvider(accessor);
        // With no current HttpContext, the provider returns no user.
        Assert.Null(provider.GetUser());

        accessor.HttpContext = new DefaultHttpContext { User = TestPrincipals.Internal("bob") };
        accessor.HttpContext.Connection.RemoteIpAddress = IPAddress.Parse("127.0.0.9");
        // A user agent of only spaces reads as null; " curl/8 " later reads trimmed as "curl/8".
        accessor.HttpContext.Request.Headers.UserAgent = "   ";
        Assert.Equal("127.0.0.9", provider.GetUserIp());
        Assert.Null(provider.GetUserAgent());
        Assert.Equal("bob", provider.GetInternalUserRequired().UserName.Value);

        // X-Forwarded-For takes precedence over the connection address, and only its first entry
        // is used.
        accessor.HttpContext.Request.Headers["X-Forwarded-For"] = "127.0.0.5, 127.0.0.6";
        accessor.HttpContext.Request.Headers.UserAgent = " curl/8 ";
        Assert.Equal(("127.0.0.5", "curl/8"), (provider.GetUserIp(), provider.GetUserAgent()));
    }

    [Fact]
    public async Task Enrich_middleware_puts_the_client_ip_into_the_log_context()
    {
        var sink = new LogCapture();
        // FromLogContext makes the properties that the middleware pushes visible to the events
        // logged inside next.
        var logger = new LoggerConfiguration().Enrich.FromLogContext().WriteTo.Sink(sink).CreateLogger();
        var middleware = new EnrichMiddleware();
        var forwarded = new DefaultHttpContext();
        forwarded.Request.Headers["X-Forwarded-For"] = " 127.0.0.5 , 127.0.0.6";
        var direct = new DefaultHttpContext();
        direct.Connection.RemoteIpAddress = IPAddress.Parse("127.0.0.7");

        foreach (var context in new[] { forwarded, direct, new DefaultHttpContext() })
        {
            await middleware.InvokeAsync(context, _ =>
            {
                logger.Information("inside");
                return Task.CompletedTask;
            });
        }

        // The expected order is the first trimmed forwarded entry, then the remote address, then
        // "unknown" when neither exists; Serilog renders string values in quotes.
        Assert.Equal(["\"127.0.0.5\"", "\"127.0.0.7\"", "\"unknown\""], sink.Events.Select(e => e.Properties["ClientIP"].ToString()));
    }

    [Fact]
    public void Signatures_match_independent_values()
    {
        // RFC 4231, test case 2.
        Assert.Equal("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843",
            SignatureHelper.CreateHmacSha256Signature("what do ya want for nothing?", "Jefe"));
        // MD5 of base64('{"order":1}') followed by the secret.
        Assert.Equal("87917182903e9266d3eb231542138712", SignatureHelper.CreateMd5Signature("{\"order\":1}", "secret"));
    }

    [Fact]
    public void Payload_serializers_restore_the_concrete_type_behind_the_interface()
    {
        // The payload is held by its interface, so each round trip must restore the concrete
        // record for Equals to hold.
        IEntitlement payload = new EntitlementSubscription("Vip", Coin.Create(5m), new TestSubscription(1, "Vip", TimeSpan.FromDays(3)));

        Assert.Equal(payload, EntityPayloadSerializer.DeserializeRequired<IEntitlement>(EntityPayloadSerializer.Serialize(payload)));
        Assert.Equal(payload, PayloadJsonSerializer.Deserialize<IEntitlement>(PayloadJsonSerializer.Serialize(payload)));
        Assert.Equal(payload, PayloadJsonSerializer.Deserialize(PayloadJsonSerializer.Serialize(payload), typeof(IPayload)));
        // JSON null has no payload, so the required variant throws CommonException.
        Assert.Throws<CommonException>(() => EntityPayloadSerializer.DeserializeRequired<IEntitlement>("null"));
    }
}
