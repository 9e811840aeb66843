using System.Security.Claims;
using Dalnotor.Common.Core.ValueObjects;

namespace Dalnotor.Common.Core.Models;

/// <summary>
/// Base for the two kinds of user; only the nested records derive from it, so a switch over User
/// covers ExternalUser and InternalUser. ExternalUser keeps a string Id from the login provider,
/// while InternalUser uses UserId; code comparing users of both kinds cannot compare the Id values
/// directly.
/// </summary>
public abstract record User
{
    /// <summary>
    /// Внешний пользователь, чья аутентификация происходит через сторонний
    /// сервис OAuth (например, через Yandex или ВКонтакте)
    /// </summary>
    /// <param name="Principal">
    /// Представляет принципал пользователя, который хранит в себе информацию, запрошенную
    /// сервисом OAuth. Может выступать источником данных пользователя, например даты рождения
    /// или более актуального телефона. Отлично подходит, чтобы при авторизации через OAuth
    /// заполнить данные пользователя
    /// </param>
    /// <param name="Issuer">
    /// По терминологии OAuth является издателем ClaimsPrincipal
    /// </param>
    public record ExternalUser(
        string Id, Username UserName, AppEmail AppEmail,
        string FullName, string Gender, string Issuer, ClaimsPrincipal Principal
    ) :
        User;

    /// <summary>
    /// Внутренний пользователь, зарегистрированный и аутентифицируемый
    /// внутри самого сервиса
    /// </summary>
    /// <param name="Roles">
    /// Роли пользователя
    /// </param>
    public sealed record InternalUser(
        UserId Id, Username UserName, AppEmail AppEmail,
        string FullName, string Gender, IReadOnlyCollection<string> Roles) :
        User;
}
