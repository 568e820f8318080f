/*
 * Account profile DTO widened with the user's role names and a status text.
 */
using System.Collections.Generic;
using Volo.Abp.Account;

namespace FENTEVIO.BaseModule.Account
{
    public class MudProfileDto : ProfileDto
    {
        public List<string> Roles { get; set; }

        public string Status { get; set; }
    }
}
