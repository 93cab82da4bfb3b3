# Runs Set-VcmdrVmAttribute as a user would, against the stand-in in stubs/.
Import-Module "$PSScriptRoot/../src/bin/Debug/netstandard2.0/VCommander.dll", "$PSScriptRoot/../stubs/Vcmdr.psm1"
$script:passed = 0; $script:failed = 0
function Check($name, $got, $want) {
    if (($got -join "`n") -ceq ($want -join "`n")) { $script:passed++ } else { $script:failed++; Write-Host "FAIL ${name}: got [$($got -join ' | ')]" }
}

$lines = Set-VcmdrVmAttribute vc01 cred.xml vm-42 Owner, "Cost Center" "O'Brien", "R&D 7" -Debug 5>&1 | ForEach-Object { "$_" }
Check "job" $lines @("Script output size: 2", "Dumping out script output.", "-->vc01/vm-42: Owner=O'Brien", "-->vc01/vm-42: Cost Center=R&D 7")

function global:Set-VcmdrVmAttributeByRemoteId {}
$lines = Set-VcmdrVmAttribute vc01 cred.xml vm-42 Owner alice -Debug 5>&1
Check "no output writes nothing" @($lines).Count 0

"$passed passed, $failed failed"
exit [int]($failed -gt 0)
