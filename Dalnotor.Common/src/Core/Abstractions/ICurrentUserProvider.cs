/*
 * Supplies the current user, IP and user agent; the two Required helpers cast the user to the
 * wanted kind and throw DomainException when there is no user.
 */
using Dalnotor.Common.Core.Exceptions;
using Models = Dalnotor.Common.Core.Models;

namespace Dalnotor.Common.Core.Abstractions;

public interface ICurrentUserProvider
{
    Models.User?                 GetUser();
    string                       GetUserIp();
    string                       GetUserAgent();
    public Models.User.ExternalUser GetExternalUserRequired() => (Models.User.ExternalUser?) GetUser() ?? throw new DomainException("User not found");
    public Models.User.InternalUser GetInternalUserRequired() => (Models.User.InternalUser?) GetUser() ?? throw new DomainException("User not found");
}
