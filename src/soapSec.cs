/*
 * Grants a named permission set to code loaded from a given URL by adding a union code group under
 * the machine policy's root group, then saving the policy; a union group of the same name directly
 * under the root stops it first.
 */
using System.Security;
using System.Security.Policy;
using System.Collections;

namespace galsaLio
{
    public class soapSec
    {
        public soapSec()
        {
        }

        public void SetSecurety(string Name, string Description, string Permission, string Url)
        {
            PolicyLevel level = null;
            IEnumerator levels = SecurityManager.PolicyHierarchy();
            PolicyLevel pl;

            while (levels.MoveNext())
            {
                pl = (PolicyLevel)levels.Current;
                if (pl.Type == PolicyLevelType.Machine)
                {
                    level = pl;
                    break;
                }
            }

            // Only direct children are checked, so calling again with the same Name adds no
            // duplicate.
            foreach (CodeGroup cGroup in level.RootCodeGroup.Children)
                if (cGroup.GetType() == typeof(UnionCodeGroup) && cGroup.Name == Name)
                    return;

            CodeGroup group = new UnionCodeGroup(new UrlMembershipCondition(Url),
                 new PolicyStatement(level.GetNamedPermissionSet(Permission)));

            group.Description = Description;
            group.Name = Name;

            level.RootCodeGroup.AddChild(group);
            // Without this save, the group added to the machine level is not persisted.
            SecurityManager.SavePolicy();
        }
    }
}
