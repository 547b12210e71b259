using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CredentialAuthenticationFactorClass : EntityBase
    {
        public int Code { get; set; }

        /// <summary>
        /// The class that stands for all primitive classes.
        /// </summary>
        public const int AllPrimitiveClassesCode = 1;

        /// <summary>
        /// The class that stands for all MIFARE classes; MIFARE classes have codes above it.
        /// </summary>
        public const int AllMfClassesCode = 2048;

        /// <summary>
        /// The class that stands for all proximity tags (MIFARE and EM); EM classes have codes
        /// above it.
        /// </summary>
        public const int AllProxTagClassesCode = 4096;

        /// <summary>
        /// True for a class that stands for a group of classes.
        /// </summary>
        public bool IsComplexClass()
        {
            return Code == AllPrimitiveClassesCode || Code == AllMfClassesCode || Code == AllProxTagClassesCode;
        }

        public bool IsPrimitiveClass()
        {
            return !IsComplexClass() && Code < AllMfClassesCode;
        }

        public bool IsMfClass()
        {
            return !IsComplexClass() && Code > AllMfClassesCode && Code < AllProxTagClassesCode;
        }

        public bool IsEmClass()
        {
            return !IsComplexClass() && Code > AllProxTagClassesCode;
        }
    }
}
