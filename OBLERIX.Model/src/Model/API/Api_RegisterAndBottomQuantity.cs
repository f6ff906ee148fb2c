/*
 * Plain data holder for four integer counts: a register quantity and a bottom quantity, each with
 * a Package counterpart. Every property reads and writes its backing field directly with no
 * checks, so all four start at 0.
 */
namespace OBLERIX.Model.API
{
    public class Api_RegisterAndBottomQuantity
    {
        private int intoRegisterQuantity;

        private int intoBottomQuantity;

        private int intoRegisterQuantityPackage;


        private int intoBottomQuantityPackage;


        public int IntoRegisterQuantity
        {
            get { return intoRegisterQuantity; }
            set { intoRegisterQuantity = value; }
        }

        public int IntoBottomQuantity
        {
            get { return intoBottomQuantity; }
            set { intoBottomQuantity = value; }
        }

        public int IntoRegisterQuantityPackage
        {
            get { return intoRegisterQuantityPackage; }
            set { intoRegisterQuantityPackage = value; }
        }

        public int IntoBottomQuantityPackage
        {
            get { return intoBottomQuantityPackage; }
            set { intoBottomQuantityPackage = value; }
        }
    
    }
}
