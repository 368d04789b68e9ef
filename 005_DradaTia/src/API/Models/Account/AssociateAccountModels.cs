namespace DradaTia.API.Models.Account
{
}
