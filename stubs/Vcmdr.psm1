# Stand-in for the management server's Set-VcmdrVmAttributeByRemoteId, so that the cmdlet runs here.
# It signs in nowhere and reads no file: it pairs names with values by position and returns a line each.
function Set-VcmdrVmAttributeByRemoteId($ComputerName, $EncryptCredFilePath, $VmRemoteId, [string[]]$attributeNames, [string[]]$attributeValues) {
    for ($i = 0; $i -lt $attributeNames.Count; $i++) {
        "${ComputerName}/${VmRemoteId}: $($attributeNames[$i])=$($attributeValues[$i])"
    }
}
