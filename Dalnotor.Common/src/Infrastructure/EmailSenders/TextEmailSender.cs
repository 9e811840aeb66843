/*
 * Sends a plain-text email to the view model's address, using its title as subject and its text as
 * body. A new email is built from the FluentEmail factory on each call, and an unsuccessful send
 * result is raised as InvalidOperationException.
 */
using FluentEmail.Core;
using Dalnotor.Common.Core.Abstractions;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Infrastructure.EmailSenders;

public sealed class TextEmailSender : IApplicationEmailSender<TextEmailSender.TextEmailViewModel>
{
    private readonly IFluentEmailFactory _factory;

    public TextEmailSender(IFluentEmailFactory factory)
    {
        _factory = factory;
    }
    
    public async Task SendAsync(TextEmailViewModel viewModel, CancellationToken ct)
    {
        var result = await _factory.Create()
            .To(viewModel.Email.Value)
            .Subject(viewModel.Title)
            .Body(viewModel.Text)
            .SendAsync();

        if (!result.Successful)
        {
            throw new InvalidOperationException("Письмо не отправлено");
        }
    }

    public sealed record TextEmailViewModel(AppEmail Email, string Title, string Text);
}
