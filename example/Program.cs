/*
 * Each step feeds the next. The id on the returned role becomes the post's default role, and the
 * id on the returned post goes on the user. Removal runs the other way round: user, then post,
 * then role. The final counts are read only after all three removals.
 */
using System;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.ServiceProjet;

namespace BRARERIX.Example
{
    // Adds a role, a post and a user through the services (on MariaDB, as App.config chooses),
    // logs the user in, lists them and removes them again.
    class Program
    {
        static void Main()
        {
            var roles = new RoleManagerService();
            var posts = new PostManagerService();
            var users = new UserManagerService();
            // The same timestamp fills both the last login and the last password change date.
            DateTime now = DateTime.Now;

            // The id argument is 0; the id printed and used below is the one on the returned
            // object.
            RoleService role = roles.AddRole(0, "Clerk", (int)RoleGroup.UserDefined, true);
            Console.WriteLine("Added role {0} '{1}'", role.RoleID, role.RoleName);
            PostService post = posts.AddPost(0, "Front desk", role.RoleID, true);
            Console.WriteLine("Added post {0} '{1}' with default role {2}", post.PostID, post.PostName, post.DefaultRoleID);
            // The arguments follow the order of UserService's properties: title, first, middle and
            // surname, password, format 1, empty salt, question and answer, the email, the active
            // flag, the two dates and the post id.
            UserService user = users.AddUser(0, "Ms", "Ada", "", "Example", "s3cret", 1, "", "", "", "ada@example.org", true, now, now, post.PostID);
            Console.WriteLine("Added user {0} <{1}> on post {2}", user.UserID, user.Email, user.PostID);

            // Both logins use the stored email and differ only in the password, so the two printed
            // results show how LoginUser answers each case.
            Console.WriteLine("Login with the right password: {0}", users.LoginUser(user.Email, "s3cret"));
            Console.WriteLine("Login with a wrong password: {0}", users.LoginUser(user.Email, "guess"));

            foreach (RoleService r in roles.GetRoles())
                Console.WriteLine("Role {0}: {1}", r.RoleID, r.RoleName);
            foreach (PostService p in posts.GetPosts())
                Console.WriteLine("Post {0}: {1}", p.PostID, p.PostName);
            foreach (UserService u in users.GetUsers())
                Console.WriteLine("User {0}: {1} {2} <{3}>", u.UserID, u.FirstName, u.SurName, u.Email);

            users.RemoveUser(user);
            posts.RemovePost(post);
            roles.RemoveRole(role);
            Console.WriteLine("Removed user {0}, post {1} and role {2}; {3} users, {4} posts, {5} roles left",
                user.UserID, post.PostID, role.RoleID, users.GetUsers().Count, posts.GetPosts().Count, roles.GetRoles().Count);
        }
    }
}
