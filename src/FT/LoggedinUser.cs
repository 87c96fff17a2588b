/*
 * Holds the signed-in user's id and group; UserInfo returns a new instance on each access.
 */
using System;

namespace FT
{
    public class LoggedinUser
    {
        public string UserId { get; set; }
        public string GroupId { get; set; }

        public UserInfo UserInfo
        {
            get { return new UserInfo(); }
        }
    }
}
