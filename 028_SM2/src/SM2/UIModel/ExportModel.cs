/*
 * An internal class that has no members yet.
 */
namespace SM2.UIModel
{
   internal class ExportModel
   {
   }
}
