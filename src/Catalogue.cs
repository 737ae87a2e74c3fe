// The shape catalogue as tables, in the file's order: each row a function (two for a base outline),
// its display name made from the function's name, and the parameter it is meant with.
internal partial class Module1 {
    /// <summary>
    /// One entry of the catalogue: the function BuildMesh calls, for a base outline also its Y
    /// function, the default parameter that control_cb copies into a dome variable when the row is
    /// chosen, and the name that the list box shows and that dome files store.
    /// </summary>
    internal struct Row<T> where T : System.Delegate {
        internal T Function;
        /// <summary>
        /// A base outline's Y function; its Function gives X.
        /// </summary>
        internal T Y;
        /// <summary>
        /// The value copied when this row is picked. It goes to depth for bases, slopeParam for
        /// slopes, shrinkParam for shrinks, and repeats, truncated to int, for windows.
        /// </summary>
        internal float Parameter;
        internal string Name;

        /// <summary>
        /// y stays null for slopes, windows and shrinks. BuildMesh calls Y only on rows of Bases.
        /// </summary>
        internal Row(T function, float parameter, T y = null) {
            Function = function;
            Y = y;
            Parameter = parameter;
            // The name is worked out once, here, from the method the delegate was made from.
            Name = DisplayName(function);
        }
    }

    /// <summary>
    /// "BaseBloodyCranesbill_X" gives "Bloody Cranesbill", "SlopeSqrtPower4" "Sqrt Power4".
    /// </summary>
    internal static string DisplayName(System.Delegate function) {
        // Strips one prefix at the start and "_X" at the end, and nothing in between.
        // "WindowPointedSquare" becomes "PointedSquare", and "BaseStar_X" becomes "Star".
        string name = System.Text.RegularExpressions.Regex.Replace(function.Method.Name, "^(Base|Slope|Window|Shrink)|_X$", "");
        // Zero-width lookarounds insert a space before each capital that follows a lowercase
        // letter or digit, and remove no character. "PointedSquare" becomes "Pointed Square",
        // while "Iranian2" stays whole.
        return System.Text.RegularExpressions.Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");
    }

    /// <summary>
    /// The position in this array is baseType, so the default 7 is Star. Each row's parameter is 1,
    /// so picking any base resets depth to 1.
    /// </summary>
    internal static readonly Row<System.Func<double, double, double, double>>[] Bases = {
        new(BaseEpiCycloid_X, 1f, BaseEpiCycloid_Y),
        new(BaseHypoCycloid_X, 1f, BaseHypoCycloid_Y),
        new(BaseShuriken_X, 1f, BaseShuriken_Y),
        new(BaseTablemat_X, 1f, BaseTablemat_Y),
        new(BaseCircle_X, 1f, BaseCircle_Y),
        new(BaseConvexPolygon_X, 1f, BaseConvexPolygon_Y),
        new(BaseHook_X, 1f, BaseHook_Y),
        new(BaseStar_X, 1f, BaseStar_Y),
        new(BaseArrow_X, 1f, BaseArrow_Y),
        new(BaseBloodyCranesbill_X, 1f, BaseBloodyCranesbill_Y),
        new(BaseLotus_X, 1f, BaseLotus_Y),
        new(BaseWindmill_X, 1f, BaseWindmill_Y),
        new(BaseMalteseCross_X, 1f, BaseMalteseCross_Y),
        new(BaseBasileus_X, 1f, BaseBasileus_Y),
        new(BaseTruncatedStar_X, 1f, BaseTruncatedStar_Y),
        new(BaseSaintAndrew_X, 1f, BaseSaintAndrew_Y),
        new(BaseStarPolygon_X, 1f, BaseStarPolygon_Y),
        new(BaseSawToooth_X, 1f, BaseSawToooth_Y),
        new(BaseGear_X, 1f, BaseGear_Y),
        new(BaseSnowFlake_X, 1f, BaseSnowFlake_Y),
    };

    /// <summary>
    /// The position is slopeType, so the default 9 is Sinus. Picking a row sets slopeParam; for
    /// example, SquareRoot sets it to 0.5 and Parabol to 2.
    /// </summary>
    internal static readonly Row<System.Func<double, double, double>>[] Slopes = {
        new(SlopeInflected, 1f),
        new(SlopeCubicInflected, 1f),
        new(SlopeMongol, 1f),
        new(SlopeChinese, 1f),
        new(SlopeSquareRoot, 0.5f),
        new(SlopeParabol, 2f),
        new(SlopeStraight, 1f),
        new(SlopeEigthSquareSimple, 0.125f),
        new(SlopeSquareSinus, 2f),
        new(SlopeSinus, 1f),
        new(SlopeSquareRootSinus, 0.5f),
        new(SlopeThai, 1f),
        new(SlopeCosinus, 2f),
        new(SlopePower9, 1f),
        new(SlopeIranian, 1f),
        new(SlopeSquare, 1f),
        new(SlopeStaircase, 1f),
        new(SlopeCubic, 1f),
        new(SlopeRoman, 1f),
        new(SlopeFloor, 1f),
        new(SlopeFloorAside, 1f),
        new(SlopeExponential, 1f),
        new(SlopeSqrt4, 0.25f),
        new(SlopePower4, 1f),
        new(SlopeSqrtPower4, 1f),
        new(SlopeRoundedPower4, 1f),
        new(SlopeEigthSquare, 1f),
        new(SlopeIranian2, 1f),
        new(SlopeIranian3, 1f),
        new(SlopeCubic2, 1f),
    };

    /// <summary>
    /// The position is windowType, so the default 11 is Cathedral. Each function takes (u, lobes,
    /// repeats), and each parameter 1 makes repeats 1. Dome files store names, not positions, so
    /// reordering rows moves the defaults but keeps files readable.
    /// </summary>
    internal static readonly Row<System.Func<double, double, double, double>>[] Windows = {
        new(WindowCycloid, 1f),
        new(WindowSawTooth, 1f),
        new(WindowSinus, 1f),
        new(WindowStraight, 1f),
        new(WindowHat, 1f),
        new(WindowSquare, 1f),
        new(WindowNone, 1f),
        new(WindowStaircase, 1f),
        new(WindowStep, 1f),
        new(WindowMoscow, 1f),
        new(WindowPointedSteps, 1f),
        new(WindowCathedral, 1f),
        new(WindowOriental, 1f),
        new(WindowMiddleAge, 1f),
        new(WindowCurly, 1f),
        new(WindowPointedSquare, 1f),
    };

    /// <summary>
    /// Takes (v, shrinkParam). BuildMesh uses the result only while the Shrink checkbox is on, and
    /// then it scales depth.
    /// </summary>
    internal static readonly Row<System.Func<double, double, double>>[] Shrinks = {
        new(ShrinkSquare, 1f),
        new(ShrinkSquareRoot, 1f),
        new(ShrinkLinear, 1f),
    };
}
