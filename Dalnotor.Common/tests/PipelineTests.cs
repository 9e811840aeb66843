/*
 * Tests the mediator pipeline as the library registers it: request validation, idempotent replay
 * keyed by a header, request logging and notification dispatch. The commands, validators and
 * handlers declared at the top live in the test assembly that TestHost hands to the registrar.
 * PipelineHandlers.Calls is a static counter that each handler run increments, so each test reads
 * it first and compares against that baseline. Tests in this assembly do not run in parallel, so
 * two tests never change the counter or the Serilog logger at once.
 */
using System.Security.Claims;
using FluentValidation;
using MediatR;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Dalnotor.Common.Application.Abstractions;
using Dalnotor.Common.Core.Results;
using Serilog;

namespace Dalnotor.Common.Tests;

public sealed record RenameCommand(string Name) : IRequest<Result>, ICommandBase;

public sealed record CreateItemCommand(string Name) : IRequest<Result<string>>, ICommandBase;

public sealed class RenameCommandValidator : AbstractValidator<RenameCommand>
{
    /// <summary>
    /// An empty name fails this rule, which the validation test uses to stop the request before the
    /// handler.
    /// </summary>
    public RenameCommandValidator() => RuleFor(c => c.Name).NotEmpty();
}

public sealed class CreateItemCommandValidator : AbstractValidator<CreateItemCommand>
{
    /// <summary>
    /// "too long" has 8 characters, over the limit of 5, so it fails; "item" with 4 passes.
    /// </summary>
    public CreateItemCommandValidator() => RuleFor(c => c.Name).MaximumLength(5);
}

public sealed class PipelineHandlers :
    IRequestHandler<RenameCommand, Result>,
    IRequestHandler<CreateItemCommand, Result<string>>
{
    /// <summary>
    /// Static, so it keeps counting across hosts and tests; Interlocked keeps increments correct if
    /// handlers run on different threads.
    /// </summary>
    public static int Calls;

    public Task<Result> Handle(RenameCommand request, CancellationToken ct)
    {
        Interlocked.Increment(ref Calls);
        return Task.FromResult(Result.Success());
    }

    public Task<Result<string>> Handle(CreateItemCommand request, CancellationToken ct) =>
        Task.FromResult(Result<string>.Success($"{request.Name}-{Interlocked.Increment(ref Calls)}"));
}

/// <summary>
/// Both handlers append to this one list, so its order shows whether their work overlapped.
/// </summary>
public sealed record Announced(List<string> Log) : INotification;

public sealed record Unheard : INotification;

public sealed class FirstAnnouncedHandler : INotificationHandler<Announced>
{
    public async Task Handle(Announced notification, CancellationToken ct)
    {
        notification.Log.Add("start");
        // If both handlers ran at once, the 10 ms handler would finish inside this 50 ms wait and
        // the log would read start, start, end, end.
        await Task.Delay(50, ct);
        notification.Log.Add("end");
    }
}

public sealed class SecondAnnouncedHandler : INotificationHandler<Announced>
{
    public async Task Handle(Announced notification, CancellationToken ct)
    {
        notification.Log.Add("start");
        await Task.Delay(10, ct);
        notification.Log.Add("end");
    }
}

public sealed class PipelineTests
{
    [Fact]
    public async Task Invalid_commands_return_validation_results_without_reaching_the_handler()
    {
        await using var app = await TestHost.StartAsync();
        await using var scope = app.Services.CreateAsyncScope();
        var mediator = scope.ServiceProvider.GetRequiredService<IMediator>();
        var calls = PipelineHandlers.Calls;

        // A failed validation comes back as a ValidationResult instead of an exception, matching
        // the command's Result or Result<string> type.
        var plain = Assert.IsType<ValidationResult>(await mediator.Send(new RenameCommand("")));
        var typed = Assert.IsType<ValidationResult<string>>(await mediator.Send(new CreateItemCommand("too long")));

        Assert.Equal(PublicErrorType.Validation, plain.ErrorType);
        Assert.Equal(plain.Error, typed.Error);
        // Each error's message is expected to be the failing property's name, not the validator's
        // text.
        Assert.Equal("Name", Assert.Single(plain.Errors).Message);
        Assert.Equal("Name", Assert.Single(typed.Errors).Message);
        // An unchanged counter shows neither handler ran.
        Assert.Equal(calls, PipelineHandlers.Calls);
    }

    [Fact]
    public async Task Repeated_idempotency_key_replays_the_first_result_to_the_same_user_only()
    {
        await using var app = await TestHost.StartAsync();
        var accessor = app.Services.GetRequiredService<IHttpContextAccessor>();
        var mediator = app.Services.GetRequiredService<IMediator>();
        var calls = PipelineHandlers.Calls;

        // Sets a new HttpContext before each send, with the user as NameIdentifier and the key in
        // the X-Idempotency-Key header; Value is null if the send fails.
        async Task<string?> SendWithKey(string key, string user = "first user")
        {
            accessor.HttpContext = new DefaultHttpContext
            {
                User = new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.NameIdentifier, user)], "test"))
            };
            accessor.HttpContext.Request.Headers["X-Idempotency-Key"] = key;
            return (await mediator.Send(new CreateItemCommand("item"))).Value;
        }

        var first = await SendWithKey("key-1");
        // Same key and same user: the first result is expected back unchanged, with no new handler
        // run.
        Assert.Equal(first, await SendWithKey("key-1"));
        Assert.NotEqual(first, await SendWithKey("key-2"));
        // Same key but another user is expected to run the handler again rather than see the first
        // user's result.
        Assert.NotEqual(first, await SendWithKey("key-1", "second user"));
        // Four sends but only three real runs: the replay did not reach the handler.
        Assert.Equal(calls + 3, PipelineHandlers.Calls);
    }

    [Fact]
    public async Task Command_log_names_the_request_without_its_values()
    {
        await using var app = await TestHost.StartAsync();
        var capture = new LogCapture();
        // Replaces Serilog's global logger so the command's log events land in the capture.
        Log.Logger = new LoggerConfiguration().WriteTo.Sink(capture).CreateLogger();

        await app.Services.GetRequiredService<IMediator>().Send(new RenameCommand("p@ssw0rd"));

        // The rendered message names the request type, quoted because Serilog renders string
        // values with quotes.
        Assert.Contains("Mediatr request: \"RenameCommand\"", capture.Messages);
        Assert.DoesNotContain(capture.Messages, m => m.Contains("p@ssw0rd"));
    }

    [Fact]
    public async Task Notifications_reach_their_handlers_one_after_another_and_need_one()
    {
        await using var app = await TestHost.StartAsync();
        var mediator = app.Services.GetRequiredService<IMediator>();
        var log = new List<string>();

        await mediator.Publish(new Announced(log));

        // One handler finished before the other started, so handlers of one notification run one
        // after another.
        Assert.Equal(["start", "end", "start", "end"], log);
        // Publishing a notification expected to have no handler must throw rather than do nothing.
        await Assert.ThrowsAsync<InvalidOperationException>(() => mediator.Publish(new Unheard()));
    }
}
