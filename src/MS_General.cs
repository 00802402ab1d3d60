namespace ModelSolver
{
}
